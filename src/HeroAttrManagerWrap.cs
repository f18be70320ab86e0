/*
 * Exposes HeroAttrManager to Lua scripts as a library named "HeroAttrManager" with one method
 * table and nine field accessors. Register must run on a Lua state before any callback here can be
 * reached. Every getter and setter uses the same steps: take the object from stack slot 1, raise a
 * Lua error if it is null, then either push the field or store the value found in slot 3. Calling
 * New from Lua always raises an error, so Lua cannot create instances through this table. Each
 * callback carries MonoPInvokeCallback so that it can be passed to native Lua under ahead-of-time
 * compilation.
 */
using System;
using LuaInterface;

public class HeroAttrManagerWrap
{
	public static void Register(IntPtr L)
	{
		// These are the names Lua scripts call. "__eq" is the metamethod Lua invokes for ==
		// between two wrapped values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateHeroAttrManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a field name to its getter and setter. Exposing another HeroAttrManager
		// field needs an entry here plus a matching get_/set_ pair below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroIconTex", get_heroIconTex, set_heroIconTex),
			new LuaField("heroBoundTex", get_heroBoundTex, set_heroBoundTex),
			new LuaField("heroIconBorderTex", get_heroIconBorderTex, set_heroIconBorderTex),
			new LuaField("heroGroundTex", get_heroGroundTex, set_heroGroundTex),
			new LuaField("armsSprite", get_armsSprite, set_armsSprite),
			new LuaField("armsBorderSprite", get_armsBorderSprite, set_armsBorderSprite),
			new LuaField("heroDescLab", get_heroDescLab, set_heroDescLab),
			new LuaField("starSprites", get_starSprites, set_starSprites),
			new LuaField("leftColorSprite", get_leftColorSprite, set_leftColorSprite),
		};

		// The type and both tables are handed over together, so renaming a Lua-visible member only
		// requires changing its string above.
		LuaScriptMgr.RegisterLib(L, "HeroAttrManager", typeof(HeroAttrManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroAttrManager(IntPtr L)
	{
		// Every Lua call to HeroAttrManager.New ends here with a Lua error.
		LuaDLL.luaL_error(L, "HeroAttrManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once in a static field, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroAttrManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that exactly one value, the System.Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconTex(IntPtr L)
	{
		// Slot 1 is the object being indexed. The key in slot 2 is not read, because each getter
		// is bound to a single field name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A direct cast, so a value of another .NET type throws InvalidCastException, while a null
        // lookup stays null and goes to the branch below.
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            // The Lua type of slot 1 chooses the message. A table means a Lua-side object has no
            // such member, and anything else is reported as indexing nil.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroIconTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroIconTex on a nil value");
            }
        }

        // The UITexture reference is pushed as the single result, matching the return of 1.
        LuaScriptMgr.Push(L, arg0.heroIconTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundTex(IntPtr L)
	{
		// Same resolve-and-check sequence as get_heroIconTex, differing only in the field name
		// used in messages and the push.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroBoundTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroBoundTex on a nil value");
            }
        }

        LuaScriptMgr.Push(L, arg0.heroBoundTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconBorderTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroIconBorderTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroIconBorderTex on a nil value");
            }
        }

        LuaScriptMgr.Push(L, arg0.heroIconBorderTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGroundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroGroundTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroGroundTex on a nil value");
            }
        }

        // Only the field read differs from the other texture getters.
        LuaScriptMgr.Push(L, arg0.heroGroundTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_armsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name armsSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index armsSprite on a nil value");
            }
        }

        // armsSprite is a UISprite, and Push chooses the conversion from the runtime value.
        LuaScriptMgr.Push(L, arg0.armsSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_armsBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name armsBorderSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index armsBorderSprite on a nil value");
            }
        }

        LuaScriptMgr.Push(L, arg0.armsBorderSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroDescLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroDescLab on a nil value");
            }
        }

        // heroDescLab is a UILabel reference pushed as one value.
        LuaScriptMgr.Push(L, arg0.heroDescLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name starSprites");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
            }
        }

		// starSprites is an array, so PushArray is used instead of Push to hand the whole UISprite
		// array to Lua as one value.
		LuaScriptMgr.PushArray(L, arg0.starSprites);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name leftColorSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index leftColorSprite on a nil value");
            }
        }

        // leftColorSprite is pushed the same way as the other single sprites.
        LuaScriptMgr.Push(L, arg0.leftColorSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconTex(IntPtr L)
	{
		// In a setter invoked through __newindex, the stack holds the object, the key and the new
		// value, so slot 1 is the target and slot 3 is the value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroIconTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroIconTex on a nil value");
            }
        }

        // GetUnityObject reads slot 3 with UITexture as the expected type, and the cast then
        // assigns it to the field. A setter returns 0 because it pushes nothing.
        arg0.heroIconTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroBoundTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroBoundTex on a nil value");
            }
        }

        // Same pattern as set_heroIconTex, writing heroBoundTex from slot 3.
        arg0.heroBoundTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconBorderTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroIconBorderTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroIconBorderTex on a nil value");
            }
        }

        // The value in slot 3 is requested as UITexture, matching the field's type.
        arg0.heroIconBorderTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroGroundTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroGroundTex on a nil value");
            }
        }

        // Same slot-3 read as the other texture setters.
        arg0.heroGroundTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_armsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name armsSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index armsSprite on a nil value");
            }
        }

        // Sprite fields ask GetUnityObject for UISprite, so the expected type passed in must stay
        // in step with the field's declared type.
        arg0.armsSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_armsBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name armsBorderSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index armsBorderSprite on a nil value");
            }
        }

        // Reads slot 3 as UISprite like set_armsSprite.
        arg0.armsBorderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroDescLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroDescLab on a nil value");
            }
        }

        // heroDescLab expects a UILabel in slot 3.
        arg0.heroDescLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name starSprites");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
            }
        }

        // The array is built from the Lua value in slot 3 by GetArrayObject<UISprite>, replacing
        // the field's previous array reference as a whole.
        arg0.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroAttrManager arg0 = (HeroAttrManager)o;

        if (arg0 == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name leftColorSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index leftColorSprite on a nil value");
            }
        }

        // Same single-sprite read as set_armsSprite, targeting leftColorSprite.
        arg0.leftColorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly two arguments are required: the instance and the HeroData. A Lua colon call
		// obj:Init(data) places obj in slot 1 and data in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The self object is read with a dedicated helper that takes the type name, unlike the
		// field accessors, which use GetLuaObject plus a cast.
		HeroAttrManager obj = (HeroAttrManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAttrManager");
		// HeroData is fetched with GetNetObject, the helper used for plain .NET objects rather
		// than UnityEngine.Object ones.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// No value is pushed after the call, so Init returns 0 results to Lua.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any operand that is not a UnityEngine.Object into null. Two such
		// operands therefore compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null. For example, comparing a destroyed sprite with nil yields true.
		bool o = arg0 == arg1;
		// The boolean is pushed as the single result of the == expression in Lua.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
