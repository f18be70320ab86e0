/*
 * Exposes HeroTrainBigItem to Lua: its Init, Decrease and Increase methods, read and write access
 * to eight UI widget fields, and the Num value. Register binds each Lua name to a static callback
 * through LuaScriptMgr.RegisterLib. Method callbacks get the object from slot 1 through
 * GetUnityObjectSelf. Field getters and setters get it through GetLuaObject and raise a Lua error
 * when it is null. Getters push one value and return 1, while setters read the new value from slot
 * 3 and return 0.
 */
using System;
using LuaInterface;

public class HeroTrainBigItemWrap
{
	/// <summary>
	/// Set once when the wrapper type initializes; GetClassType pushes this value.
	/// </summary>
	private static Type classType = typeof(HeroTrainBigItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Decrease", Decrease),
			new LuaMethod("Increase", Increase),
			new LuaMethod("New", _CreateHeroTrainBigItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with its getter and setter. A field left out of this
		// list cannot be reached from Lua, whatever HeroTrainBigItem itself declares.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("starLab", get_starLab, set_starLab),
			new LuaField("starDescLab", get_starDescLab, set_starDescLab),
			new LuaField("numLab", get_numLab, set_numLab),
			new LuaField("practiceAmountLab", get_practiceAmountLab, set_practiceAmountLab),
			new LuaField("luckyRateValueLab", get_luckyRateValueLab, set_luckyRateValueLab),
			new LuaField("Num", get_Num, set_Num),
		};

		LuaScriptMgr.RegisterLib(L, "HeroTrainBigItem", typeof(HeroTrainBigItem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroTrainBigItem(IntPtr L)
	{
		// New exists only to report an error; HeroTrainBigItem instances are not created from Lua.
		LuaDLL.luaL_error(L, "HeroTrainBigItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type so that Lua code can inspect the wrapped class.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the object being indexed; a nil there gives null, and the check below
		// handles that case.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			// The message depends on what slot 1 holds. A Lua table is reported as an unknown
			// member name; anything else is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Pushes the current sprite and returns 1, because exactly one value is left on the stack
		// for Lua.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		// Same lookup and error path as the iconSprite getter; only the field and the message text
		// differ.
		LuaScriptMgr.Push(L, obj.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// The labels are pushed the same way as the sprites; Lua receives whatever UILabel the
		// field holds at this moment.
		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starDescLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starDescLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starDescLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.numLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_practiceAmountLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name practiceAmountLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index practiceAmountLab on a nil value");
			}
		}

		// Follows the same pattern as the other label getters, with its own member name in both
		// error texts.
		LuaScriptMgr.Push(L, obj.practiceAmountLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luckyRateValueLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luckyRateValueLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luckyRateValueLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.luckyRateValueLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Num on a nil value");
			}
		}

		// Num is an int on the C# side and reaches Lua as a plain number.
		LuaScriptMgr.Push(L, obj.Num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		// Setters repeat the getters' object lookup and error texts, so a bad target gives the
		// same message whether the field is read or written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// The new value is read from slot 3, not slot 2, and fetched with GetUnityObject typed as
		// UISprite.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		// Same as the iconSprite setter: slot 3 is fetched as a UISprite and stored on the item.
		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// Label fields take a UILabel from slot 3 in the same way the sprite setters take a
		// UISprite.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
		}

		obj.starLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starDescLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starDescLab on a nil value");
			}
		}

		obj.starDescLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		obj.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_practiceAmountLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name practiceAmountLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index practiceAmountLab on a nil value");
			}
		}

		obj.practiceAmountLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luckyRateValueLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luckyRateValueLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luckyRateValueLab on a nil value");
			}
		}

		// The last of the label setters; like the others it returns 0 because it pushes nothing
		// back.
		obj.luckyRateValueLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Num on a nil value");
			}
		}

		// Lua numbers arrive as doubles, and the cast truncates toward zero, so setting Num to 4.8
		// stores 4 and setting it to -1.5 stores -1.
		obj.Num = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Expects four stack values: the object, an ItemData, a number and a callback.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeroTrainBigItem obj = (HeroTrainBigItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainBigItem");
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		// Truncated in the same way as Num, so passing 2.5 sends 2 to Init.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Action<ItemData> arg2 = null;
		// Slot 4 may hold either a Lua function or an existing Action<ItemData>; only a Lua
		// function gets wrapped.
		LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (System.Action<ItemData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<ItemData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			// The wrapper pushes the ItemData with PushObject, not Push, and then runs the
			// function in protected mode with that one argument. It keeps using the L captured
			// when Init was called.
			arg2 = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Decrease(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainBigItem");
		// The int returned by Decrease goes back to Lua as the single result.
		int o = obj.Decrease();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Increase(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroTrainBigItem obj = (HeroTrainBigItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainBigItem");
		// Increase works the same way: it takes no argument besides the object and pushes one int.
		int o = obj.Increase();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null, and the comparison uses
		// UnityEngine.Object's equality operator, so Lua's == on two items follows Unity's
		// equality rules.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
