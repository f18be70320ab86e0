/*
 * Exposes the HeroCombineItem component to Lua through LuaScriptMgr. Register builds a table of
 * callable methods and a table of fields, where each field pairs one getter with one setter, and
 * hands both tables to RegisterLib under the Lua name "HeroCombineItem". Every field callback
 * reads its target object from stack slot 1 and raises a Lua error when that slot does not resolve
 * to an object. Otherwise a getter pushes the field's current value, and a setter assigns the
 * field from stack slot 3. InitHero forwards a call that takes a HeroData and a boolean, New
 * always raises an error, and __eq compares two operands as Unity objects.
 */
using System;
using LuaInterface;

public class HeroCombineItemWrap
{
    /// <summary>
    /// Builds both tables and registers them together, so each name listed here becomes visible to
    /// Lua code only through this call.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Lua code uses the string, not the C# method name, so renaming a callback only requires
        // updating its entry here. The four entries give scripts InitHero, New, GetClassType and
        // the __eq metamethod.
        LuaMethod[] regs =
        {
            new LuaMethod("InitHero", InitHero),
            new LuaMethod("New", _CreateHeroCombineItem),
            new LuaMethod("GetClassType", GetClassType), 
            new LuaMethod("__eq", Lua_Eq)
        };
        
        // Thirteen fields, each bound to its own getter and setter. Each setter's conversion
        // (single UISprite, single UILabel, or UISprite array) must match the field's declared
        // type on HeroCombineItem, or the assignment in that setter will not compile.
        LuaField[] fields =
        {
            new LuaField("heroIconSprite", get_heroIconSprite, set_heroIconSprite),
            new LuaField("heroBoundIconSprite", get_heroBoundIconSprite, set_heroBoundIconSprite),
            new LuaField("heroGroundSprite", get_heroGroundSprite, set_heroGroundSprite),
            new LuaField("heroArmsSprite", get_heroArmsSprite, set_heroArmsSprite),
            new LuaField("heroArmsBoundSprite", get_heroArmsBoundSprite, set_heroArmsBoundSprite),
            new LuaField("heroGradeSprite", get_heroGradeSprite, set_heroGradeSprite),
            new LuaField("nameLabel", get_nameLabel, set_nameLabel),
            new LuaField("lvLab", get_lvLab, set_lvLab),
            new LuaField("starSprites", get_starSprites, set_starSprites),
            new LuaField("havenotSpr", get_havenotSpr, set_havenotSpr),
            new LuaField("haveSpr", get_haveSpr, set_haveSpr),
            new LuaField("attrLab", get_attrLab, set_attrLab),
            new LuaField("attr2Lab", get_attr2Lab, set_attr2Lab)
        };

        Type target = typeof(HotFixBridge); 
        // RegisterLib receives the Lua library name, the wrapped type, both tables, and
        // HotFixBridge's type as its final argument.
        LuaScriptMgr.RegisterLib(L, "HeroCombineItem", typeof(HeroCombineItem), regs, fields, target);
    }

    /// <summary>
    /// Bound to "New". It raises a Lua error instead of creating an instance, so scripts cannot
    /// build a HeroCombineItem through this table. The return value of 0 reports no results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateHeroCombineItem(IntPtr L)
    {
        LuaDLL.luaL_error(L, "HeroCombineItem class does not have a constructor function");
        return 0;
    }
    
    /// <summary>
    /// A cached Type that GetClassType pushes, so every call hands Lua the same Type value.
    /// </summary>
    static Type classType = typeof(HeroCombineItem);

    /// <summary>
    /// Pushes the System.Type for HeroCombineItem and returns 1, which is the number of results Lua
    /// receives.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	//[UISprite-获取字段] heroIconSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconSprite(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and GetLuaObject maps it back to the C# object it
		// stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        // This is a direct cast. A null input stays null and reaches the check below, but a
        // non-null object of another type throws InvalidCastException at this line.
        HeroCombineItem obj = (HeroCombineItem)o;

		// A null result means slot 1 did not resolve to a C# object, so the code raises one of two
		// Lua errors depending on what the slot holds.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// When slot 1 is a Lua table, the message reports an unknown member name. Nil or any
			// other non-table value gets the nil-index message instead.
			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
			}
		}

		// Pushes the UISprite reference and returns 1, so Lua receives exactly one value from the
		// field read.
		LuaScriptMgr.Push(L, obj.heroIconSprite);
		return 1;
	}

	//[UISprite-获取字段] heroBoundIconSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundIconSprite on a nil value");
			}
		}

		// Uses the same lookup and error split as get_heroIconSprite; only the field that is read
		// differs.
		LuaScriptMgr.Push(L, obj.heroBoundIconSprite);
		return 1;
	}

	//[UISprite-获取字段] heroGroundSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGroundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGroundSprite);
		return 1;
	}

	//[UISprite-获取字段] heroArmsSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroArmsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroArmsSprite);
		return 1;
	}

	//[UISprite-获取字段] heroArmsBoundSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroArmsBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroArmsBoundSprite);
		return 1;
	}

	//[UISprite-获取字段] heroGradeSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGradeSprite);
		return 1;
	}

	//[UILabel-获取字段] nameLabel
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// UILabel fields go through the same Push overload as sprites, because only the field read
		// changes.
		LuaScriptMgr.Push(L, obj.nameLabel);
		return 1;
	}

	//[UILabel-获取字段] lvLab
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	//[字段数组-获取字段] starSprites
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// The field is a UISprite array, so it goes through PushArray instead of Push, and Lua
		// still gets a single value back.
		LuaScriptMgr.PushArray(L, obj.starSprites);
		return 1;
	}

	//[UISprite-获取字段] havenotSpr
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_havenotSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name havenotSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index havenotSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.havenotSpr);
		return 1;
	}

	//[UISprite-获取字段] haveSpr
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveSpr);
		return 1;
	}

	//[UILabel-获取字段] attrLab
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrLab on a nil value");
			}
		}

		// attrLab and attr2Lab are separate UILabel fields, each with its own getter and setter
		// pair.
		LuaScriptMgr.Push(L, obj.attrLab);
		return 1;
	}

	//[UILabel-获取字段] attr2Lab
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attr2Lab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attr2Lab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attr2Lab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attr2Lab);
		return 1;
	}

	//[UISprite-设置字段] heroIconSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
			}
		}

		// The assigned value is read from slot 3, with the object at slot 1 and slot 2 left
		// unread. GetUnityObject is asked for a UISprite and its result is cast, so the Lua value
		// has to resolve to a UISprite. Returning 0 hands nothing back to Lua.
		obj.heroIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UISprite-设置字段] heroBoundIconSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundIconSprite on a nil value");
			}
		}

		// Follows the same pattern as set_heroIconSprite: slot 1 is checked, slot 3 is converted
		// to UISprite, and only the target field differs.
		obj.heroBoundIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UISprite-设置字段] heroGroundSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGroundSprite on a nil value");
			}
		}

		obj.heroGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UISprite-设置字段] heroArmsSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroArmsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsSprite on a nil value");
			}
		}

		obj.heroArmsSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UISprite-设置字段] heroArmsBoundSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroArmsBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsBoundSprite on a nil value");
			}
		}

		obj.heroArmsBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UISprite-设置字段] heroGradeSprite
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSprite on a nil value");
			}
		}

		obj.heroGradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UILabel-设置字段] nameLabel
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// Label setters request typeof(UILabel) from GetUnityObject, so a sprite passed here will
		// not pass the cast.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	//[UILabel-设置字段] lvLab
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	//[字段数组-设置字段] starSprites
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// GetArrayObject<UISprite> reads slot 3 as a UISprite array, and that array reference
		// replaces the whole field rather than updating individual elements.
		obj.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	//[UISprite-设置字段] havenotSpr
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_havenotSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name havenotSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index havenotSpr on a nil value");
			}
		}

		// havenotSpr and haveSpr are independent UISprite fields, and setting one leaves the other
		// unchanged.
		obj.havenotSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UISprite-设置字段] haveSpr
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveSpr on a nil value");
			}
		}

		obj.haveSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	//[UILabel-设置字段] attrLab
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrLab on a nil value");
			}
		}

		obj.attrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	//[UILabel-设置字段] attr2Lab
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attr2Lab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroCombineItem obj = (HeroCombineItem)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attr2Lab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attr2Lab on a nil value");
			}
		}

		obj.attr2Lab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Called from Lua as a method, so the count of 3 covers the object at slot 1, the HeroData at
	/// slot 2 and the boolean at slot 3. CheckArgsCount checks this count before anything is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The receiver is fetched with GetUnityObjectSelf and the class name, which is a different
		// lookup from the GetLuaObject call used by the field callbacks.
		HeroCombineItem obj = (HeroCombineItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroCombineItem");
		// HeroData is fetched with GetNetObject, unlike the Unity-object lookup used for the
		// receiver.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		// Forwards both arguments in their original order and returns 0, because nothing is pushed
		// back to Lua.
		obj.InitHero(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Bound to __eq, so a Lua == between two wrapped values arrives here with the operands at
	/// slots 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any operand that is not a UnityEngine.Object into null. For example,
		// if neither operand is a Unity object, both become null and the result is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so an object that Unity has destroyed
		// compares equal to null rather than by reference alone.
		bool o = obj1 == obj2;
		// Pushes the boolean result and returns 1, which Lua takes as the outcome of the
		// comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
