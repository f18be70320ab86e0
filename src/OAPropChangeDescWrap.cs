/*
 * Exposes OAPropChangeDesc to Lua scripts under the global name "OAPropChangeDesc", through a
 * table of methods and a table of field accessors handed to LuaScriptMgr.RegisterLib. Each
 * callback takes the Lua state, reads its arguments from fixed stack slots, converts them to the
 * C# types, calls or assigns on the instance, and returns how many values it pushed back. The
 * getters and setters share one guard: when slot 1 does not resolve to an instance, a Lua error is
 * raised, with a message that depends on whether slot 1 held a table or something else. Instances
 * cannot be created from Lua, because the registered "New" always raises an error.
 */
using System;

using LuaInterface;

public class OAPropChangeDescWrap
{
	/// <summary>
	/// Cached once per type, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(OAPropChangeDesc);

	/// <summary>
	/// Must run against a given Lua state before any script uses OAPropChangeDesc there;
	/// RegisterLib receives both tables together with the class type and typeof(HotFixBridge).
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Script-visible names map to callbacks here; "__eq" is the equality metamethod, so Lua's
		// == on two values of this class runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("JudgeBtnState", new LuaCSFunction(JudgeBtnState)),
			new LuaMethod("MaskIconDisplay", new LuaCSFunction(MaskIconDisplay)),
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("New", new LuaCSFunction(_CreateOAPropChangeDesc)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))
		};
		// Each entry pairs a getter with a setter under the same script-visible name, so every
		// listed field is both readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("changeTimeLab", new LuaCSFunction(get_changeTimeLab), new LuaCSFunction(set_changeTimeLab)),
			new LuaField("changeBtn", new LuaCSFunction(get_changeBtn), new LuaCSFunction(set_changeBtn)),
			new LuaField("changeBtnLab", new LuaCSFunction(get_changeBtnLab), new LuaCSFunction(set_changeBtnLab)),
			new LuaField("changeGoodsList", new LuaCSFunction(get_changeGoodsList), new LuaCSFunction(set_changeGoodsList)),
			new LuaField("changeGoodsLab", new LuaCSFunction(get_changeGoodsLab), new LuaCSFunction(set_changeGoodsLab)),
			new LuaField("alreadyComplete", new LuaCSFunction(get_alreadyComplete), new LuaCSFunction(set_alreadyComplete)),
			new LuaField("maskArray", new LuaCSFunction(get_maskArray), new LuaCSFunction(set_maskArray)),
			new LuaField("currentState", new LuaCSFunction(get_currentState), new LuaCSFunction(set_currentState)),
			new LuaField("oneOa", new LuaCSFunction(get_oneOa), new LuaCSFunction(set_oneOa))
		};
		LuaScriptMgr.RegisterLib(L, "OAPropChangeDesc", typeof(OAPropChangeDesc), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateOAPropChangeDesc(IntPtr L) {
		// luaL_error raises a Lua error and does not return normally, so calling
		// OAPropChangeDesc.New in Lua always fails with this message.
		LuaDLL.luaL_error(L, "OAPropChangeDesc class does not have a constructor function");
		return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L) {
		// Returns one value, the cached Type, as the result count below states.
		LuaScriptMgr.Push(L, classType);
		return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_changeTimeLab(IntPtr L) {
		// Slot 1 holds the object being indexed; a value that maps to no C# object gives null
		// here, and the cast passes null through unchanged.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            // The type check only picks the error text: a table in slot 1 yields "unknown member
            // name", anything else such as nil yields the "attempt to index" message.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeTimeLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeTimeLab on a nil value");
            }
        }

        // Reached only with a non-null obj, because luaL_error above does not return; the label is
        // pushed as a single result.
        LuaScriptMgr.Push(L, obj.changeTimeLab);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_changeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeBtn on a nil value");
            }
        }

        // Same guard as the other getters; the GameObject is pushed as one result.
        LuaScriptMgr.Push(L, obj.changeBtn);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_changeBtnLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeBtnLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeBtnLab on a nil value");
            }
        }

        // Pushes the label held in changeBtnLab as the single result.
        LuaScriptMgr.Push(L, obj.changeBtnLab);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_changeGoodsList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeGoodsList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeGoodsList on a nil value");
            }
        }

        // Array fields use PushArray rather than Push, so Lua receives the whole UISprite array as
        // one value.
        LuaScriptMgr.PushArray(L, obj.changeGoodsList);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_changeGoodsLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeGoodsLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeGoodsLab on a nil value");
            }
        }

        // changeGoodsLab is a UILabel array, so it goes through PushArray like the other array
        // fields.
        LuaScriptMgr.PushArray(L, obj.changeGoodsLab);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_alreadyComplete(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name alreadyComplete");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index alreadyComplete on a nil value");
            }
        }

        // alreadyComplete is a GameObject, not a flag, and is pushed like changeBtn.
        LuaScriptMgr.Push(L, obj.alreadyComplete);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maskArray(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name maskArray");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index maskArray on a nil value");
            }
        }

        // maskArray is pushed as one array value through PushArray.
        LuaScriptMgr.PushArray(L, obj.maskArray);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_currentState(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name currentState");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index currentState on a nil value");
            }
        }

        // currentState is pushed through the general Push overload, whatever representation it
        // picks for an OAButtonStatus.
        LuaScriptMgr.Push(L, obj.currentState);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_oneOa(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name oneOa");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index oneOa on a nil value");
            }
        }

        // oneOa goes through PushObject instead of Push, unlike the other scalar fields.
        LuaScriptMgr.PushObject(L, obj.oneOa);
        return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_changeTimeLab(IntPtr L) {
		// Setters run the same null guard as getters before touching obj, so a missing instance
		// raises the matching error rather than assigning.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeTimeLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeTimeLab on a nil value");
            }
        }

        // The new value is read from stack slot 3, not slot 2; slot 2 is left untouched.
        // GetUnityObject is asked for a UILabel and the result is cast to it. Setters push nothing
        // and return 0.
        obj.changeTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_changeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeBtn on a nil value");
            }
        }

        // Reads slot 3 as a UnityEngine.GameObject and stores it in changeBtn.
        obj.changeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_changeBtnLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeBtnLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeBtnLab on a nil value");
            }
        }

        // Reads slot 3 as a UILabel for changeBtnLab, following the pattern of set_changeTimeLab.
        obj.changeBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_changeGoodsList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeGoodsList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeGoodsList on a nil value");
            }
        }

        // GetArrayObject<UISprite> turns the Lua value in slot 3 into a UISprite array, which
        // replaces the whole field rather than changing single elements.
        obj.changeGoodsList = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_changeGoodsLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name changeGoodsLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeGoodsLab on a nil value");
            }
        }

        // Replaces the whole changeGoodsLab array with the UILabel array read from slot 3.
        obj.changeGoodsLab = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_alreadyComplete(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name alreadyComplete");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index alreadyComplete on a nil value");
            }
        }

        // alreadyComplete takes a GameObject from slot 3, read the same way as changeBtn.
        obj.alreadyComplete = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maskArray(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name maskArray");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index maskArray on a nil value");
            }
        }

        // The whole maskArray is replaced with a GameObject array read from slot 3.
        obj.maskArray = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_currentState(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name currentState");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index currentState on a nil value");
            }
        }

        // currentState is not a Unity object, so it is read with GetNetObject and then cast to
        // OAButtonStatus.
        obj.currentState = (OAButtonStatus)LuaScriptMgr.GetNetObject(L, 3, typeof(OAButtonStatus));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_oneOa(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAPropChangeDesc obj = (OAPropChangeDesc)o;

        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name oneOa");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index oneOa on a nil value");
            }
        }

        // oneOa is read with GetNetObject as a SubOAData; the same type is the third argument of
        // Init.
        obj.oneOa = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int JudgeBtnState(IntPtr L) {
			// Exactly two arguments: the instance in slot 1, which a Lua colon call such as
			// x:JudgeBtnState(r) supplies, and a RewardGoodPro in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetUnityObjectSelf resolves slot 1 as the receiver, with "OAPropChangeDesc" passed
			// as the expected type name.
			OAPropChangeDesc obj = (OAPropChangeDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAPropChangeDesc");
			RewardGoodPro o = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
			int ret = obj.JudgeBtnState(o);
			// The int returned by the instance method is pushed as the only result, so the Lua
			// call yields one number.
			LuaScriptMgr.Push(L, ret);
			return 1;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MaskIconDisplay(IntPtr L) {
			// The count of one is only the receiver; MaskIconDisplay takes no further arguments
			// and returns nothing to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			OAPropChangeDesc obj = (OAPropChangeDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAPropChangeDesc");
			obj.MaskIconDisplay();
			return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L) {
			// Three slots: receiver, then an OAPro in slot 2 and a SubOAData in slot 3, passed to
			// Init in that order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			OAPropChangeDesc obj = (OAPropChangeDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAPropChangeDesc");
			OAPro arg0 = (OAPro)LuaScriptMgr.GetNetObject(L, 2, typeof(OAPro));
			SubOAData arg1 = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
			// No result is pushed, so Init returns nothing to the Lua caller.
			obj.Init(arg0, arg1);
			return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts give null for any value that is not a UnityEngine.Object, so two such
		// values compare equal; for example, two plain tables give null == null, which is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used instead of
		// plain reference comparison; under Unity's rules a destroyed object also compares equal
		// to null.
		bool o = obj1 == obj2;
		// The comparison result is pushed as a Lua boolean, the single value returned to the ==
		// operator.
		LuaScriptMgr.Push(L, o);
		return 1;
    }
}
