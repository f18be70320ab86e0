/*
 * Exposes ChangePropertyShow to Lua through LuaInterface: Register builds a table of callable
 * methods and a table of named fields, then passes both to LuaScriptMgr.RegisterLib under the name
 * ChangePropertyShow. Each field has a getter that takes the instance from Lua stack slot 1 and
 * pushes one value back, and a setter that takes the same instance and stores the value found in
 * slot 3. All getters and setters share one null check that raises a Lua error naming the field,
 * with the message chosen by the Lua type of slot 1. The two method stubs check the argument
 * count, unwrap self and a GameObject, and forward to the instance. New always raises an error,
 * and __eq compares two values as Unity objects; none of these callbacks is reachable from Lua
 * until Register has run against the state.
 */
using System;
using LuaInterface;

public class ChangePropertyShowWrap
{
	/// <summary>
	/// Cached Type returned by GetClassType; the static initializer sets it and nothing in this
	/// class reassigns it.
	/// </summary>
	static Type classType = typeof(ChangePropertyShow);

	/// <summary>
	/// Builds the method and field tables and registers them with one RegisterLib call. The strings
	/// in both tables are the names Lua code uses, so renaming one breaks any script that uses the
	/// old name even though the C# callbacks still build.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: two forwarding instance methods, the New entry that only raises an error,
		// GetClassType, and __eq, the name Lua looks up for the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreatHeroSpineSuccess", CreatHeroSpineSuccess),
			new LuaMethod("CreatHeroSpineAfter", CreatHeroSpineAfter),
			new LuaMethod("New", _CreateChangePropertyShow),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field table: each entry pairs one getter with one setter, so every field is both
		// readable and writable from Lua. Each entry's string matches the C# member its pair reads
		// and writes, with spellings such as cancleObjBtn kept as they stand.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("item", get_item, set_item),
			new LuaField("itemNum", get_itemNum, set_itemNum),
			new LuaField("itemSprite", get_itemSprite, set_itemSprite),
			new LuaField("cancleObjBtn", get_cancleObjBtn, set_cancleObjBtn),
			new LuaField("sureBtn", get_sureBtn, set_sureBtn),
			new LuaField("costDiamondLabel", get_costDiamondLabel, set_costDiamondLabel),
			new LuaField("currentGradeSprite", get_currentGradeSprite, set_currentGradeSprite),
			new LuaField("currentColorSprite", get_currentColorSprite, set_currentColorSprite),
			new LuaField("currentBorderSprite", get_currentBorderSprite, set_currentBorderSprite),
			new LuaField("currentTex", get_currentTex, set_currentTex),
			new LuaField("currentStarGrid", get_currentStarGrid, set_currentStarGrid),
			new LuaField("currentHeroPosition", get_currentHeroPosition, set_currentHeroPosition),
			new LuaField("currentHeroTexture", get_currentHeroTexture, set_currentHeroTexture),
			new LuaField("changeGradeSprite", get_changeGradeSprite, set_changeGradeSprite),
			new LuaField("changeColorSprite", get_changeColorSprite, set_changeColorSprite),
			new LuaField("changeBorderSprite", get_changeBorderSprite, set_changeBorderSprite),
			new LuaField("changeTex", get_changeTex, set_changeTex),
			new LuaField("changeStarGrid", get_changeStarGrid, set_changeStarGrid),
			new LuaField("changeHeroPosition", get_changeHeroPosition, set_changeHeroPosition),
			new LuaField("changeHeroTexture", get_changeHeroTexture, set_changeHeroTexture),
			new LuaField("currentEquipBorderArray", get_currentEquipBorderArray, set_currentEquipBorderArray),
			new LuaField("currentEquipIconArray", get_currentEquipIconArray, set_currentEquipIconArray),
			new LuaField("currentEquipLvArray", get_currentEquipLvArray, set_currentEquipLvArray),
			new LuaField("changeEquipBorderArray", get_changeEquipBorderArray, set_changeEquipBorderArray),
			new LuaField("changeEquipIconArray", get_changeEquipIconArray, set_changeEquipIconArray),
			new LuaField("changeEquipLvArray", get_changeEquipLvArray, set_changeEquipLvArray),
			new LuaField("curHeroData", get_curHeroData, set_curHeroData),
			new LuaField("selectHeroPro", get_selectHeroPro, set_selectHeroPro),
			new LuaField("professionID", get_professionID, set_professionID),
			new LuaField("mBagEquipDataDic", get_mBagEquipDataDic, set_mBagEquipDataDic),
			new LuaField("mHeroWearEquipDic", get_mHeroWearEquipDic, set_mHeroWearEquipDic),
		};

		// Both tables go in together with the class's own Type and a second Type,
		// typeof(HotFixBridge). The string argument is the name Lua code uses to reach this
		// library.
		LuaScriptMgr.RegisterLib(L, "ChangePropertyShow", typeof(ChangePropertyShow), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New in the method table, so a Lua call such as ChangePropertyShow.New() lands here
	/// and is always rejected. Nothing in this class creates an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChangePropertyShow(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so the return below is never reached;
		// it only supplies the int result the signature needs.
		LuaDLL.luaL_error(L, "ChangePropertyShow class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Reads no arguments, so it works whether Lua calls it with a dot or a colon. It pushes the
	/// cached Type and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn. Slot 1 holds the value being indexed: the instance is fetched, checked,
	/// and its field is pushed as the single result, which is why it returns 1. The getters below
	/// repeat this shape and differ only in the member they read and the push helper they use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// GetLuaObject turns whatever sits in slot 1 into a C# object, and the cast on the next
		// line treats it as a ChangePropertyShow or null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		// A null instance leaves nothing to read from, so this block raises an error rather than
		// reaching the field access.
		if (obj == null)
		{
			// The Lua type of slot 1 picks the message. A table gets the unknown-member text,
			// while nil, a number, a string or any other non-table gets the nil-index text.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				// luaL_error does not return, so neither branch falls through to the field access
				// below.
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// The field's current value, which may be null if nothing was ever assigned, becomes the
		// one result counted by return 1.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Returns the item GameObject that set_item stores from slot 3. Both error strings name item,
	/// so a rename must change these texts as well as the field table entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.item);
		return 1;
	}

	/// <summary>
	/// Returns itemNum. set_itemNum stores only a UILabel, so any value that reached this field
	/// through Lua is a label component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemNum);
		return 1;
	}

	/// <summary>
	/// Returns the itemSprite component, which set_itemSprite stores as a UISprite. The slot-1
	/// lookup and error choice match get_closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemSprite);
		return 1;
	}

	/// <summary>
	/// Returns cancleObjBtn. Lua must index it by exactly this spelling, because the field table
	/// maps that string to this callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancleObjBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancleObjBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancleObjBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.cancleObjBtn);
		return 1;
	}

	/// <summary>
	/// Returns the sureBtn GameObject. Like every getter it leaves slot 1 alone and adds one value
	/// on top, which matches the count of 1 it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sureBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sureBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sureBtn);
		return 1;
	}

	/// <summary>
	/// Returns costDiamondLabel, which set_costDiamondLabel stores as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costDiamondLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costDiamondLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costDiamondLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.costDiamondLabel);
		return 1;
	}

	/// <summary>
	/// Returns currentGradeSprite, one of a matched pair with changeGradeSprite. Both pairs use
	/// UISprite and identical wrapper code, so a change to one side usually needs the same change
	/// on the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentGradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentGradeSprite);
		return 1;
	}

	/// <summary>
	/// Returns currentColorSprite, a UISprite on the setter side that pairs with changeColorSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentColorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentColorSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentColorSprite);
		return 1;
	}

	/// <summary>
	/// Returns currentBorderSprite. The setter accepts a UISprite, the same type as its change-side
	/// partner.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentBorderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentBorderSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentBorderSprite);
		return 1;
	}

	/// <summary>
	/// Returns currentTex. set_currentTex stores a UITexture, unlike the UISprite fields around it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentTex);
		return 1;
	}

	/// <summary>
	/// Returns currentStarGrid, which its setter stores as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentStarGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentStarGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentStarGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentStarGrid);
		return 1;
	}

	/// <summary>
	/// Returns currentHeroPosition, a GameObject on the setter side rather than a component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentHeroPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentHeroPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentHeroPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentHeroPosition);
		return 1;
	}

	/// <summary>
	/// Returns currentHeroTexture. Despite its name, set_currentHeroTexture stores a
	/// UnityEngine.GameObject, not a texture component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentHeroTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentHeroTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentHeroTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentHeroTexture);
		return 1;
	}

	/// <summary>
	/// Returns changeGradeSprite, the change-side counterpart of currentGradeSprite, with the same
	/// UISprite type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeGradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeGradeSprite);
		return 1;
	}

	/// <summary>
	/// Returns changeColorSprite. Apart from the member name, its code matches
	/// get_currentColorSprite line for line.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeColorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeColorSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeColorSprite);
		return 1;
	}

	/// <summary>
	/// Returns changeBorderSprite, which set_changeBorderSprite stores as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeBorderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeBorderSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeBorderSprite);
		return 1;
	}

	/// <summary>
	/// Returns changeTex, which its setter stores as a UITexture, like currentTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeTex);
		return 1;
	}

	/// <summary>
	/// Returns changeStarGrid, which its setter stores as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeStarGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeStarGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeStarGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeStarGrid);
		return 1;
	}

	/// <summary>
	/// Returns changeHeroPosition, which its setter stores as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeHeroPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeHeroPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeHeroPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeHeroPosition);
		return 1;
	}

	/// <summary>
	/// Returns changeHeroTexture. Like currentHeroTexture, its setter stores a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeHeroTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeHeroTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeHeroTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeHeroTexture);
		return 1;
	}

	/// <summary>
	/// Array fields go out through PushArray rather than Push, as one value.
	/// set_currentEquipBorderArray builds its replacement with GetArrayObject&lt;UISprite&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentEquipBorderArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEquipBorderArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentEquipBorderArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.currentEquipBorderArray);
		return 1;
	}

	/// <summary>
	/// Returns the currentEquipIconArray array through PushArray. Its setter reads a UISprite array
	/// from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentEquipIconArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEquipIconArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentEquipIconArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.currentEquipIconArray);
		return 1;
	}

	/// <summary>
	/// Returns currentEquipLvArray through PushArray. It is the one current-side array that its
	/// setter fills with UILabel elements instead of UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentEquipLvArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEquipLvArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentEquipLvArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.currentEquipLvArray);
		return 1;
	}

	/// <summary>
	/// Returns changeEquipBorderArray through PushArray; its setter builds a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeEquipBorderArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipBorderArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipBorderArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.changeEquipBorderArray);
		return 1;
	}

	/// <summary>
	/// Returns changeEquipIconArray through PushArray; its setter builds a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeEquipIconArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipIconArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipIconArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.changeEquipIconArray);
		return 1;
	}

	/// <summary>
	/// Returns changeEquipLvArray through PushArray. Like currentEquipLvArray, its setter builds a
	/// UILabel array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeEquipLvArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipLvArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipLvArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.changeEquipLvArray);
		return 1;
	}

	/// <summary>
	/// curHeroData and the members after it that are not Unity components go out through PushObject
	/// instead of Push. set_curHeroData reads the value back with GetNetObject and a HeroData cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curHeroData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.curHeroData);
		return 1;
	}

	/// <summary>
	/// Returns selectHeroPro through PushObject. Its setter reads a HeroPro with GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectHeroPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectHeroPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectHeroPro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.selectHeroPro);
		return 1;
	}

	/// <summary>
	/// Pushes the professionID number. Values stored through set_professionID have already lost any
	/// fraction, so a read always gives back a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.professionID);
		return 1;
	}

	/// <summary>
	/// Pushes the mBagEquipDataDic dictionary through PushObject. Its setter expects a
	/// Dictionary&lt;int, EquipData&gt; at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mBagEquipDataDic);
		return 1;
	}

	/// <summary>
	/// Pushes mHeroWearEquipDic through PushObject, the same helper used for the other non-Unity
	/// reference values. Its setter expects a Dictionary&lt;int, HeroWearEquip&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipDic);
		return 1;
	}

	/// <summary>
	/// Setter for closeBtn. Slot 1 is the target instance, slot 2 is not read, and slot 3 supplies
	/// the new value; nothing is pushed, so it returns 0. The null check and both messages copy the
	/// getter's, so a rename must touch both callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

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

		// GetUnityObject is asked for a GameObject at slot 3 and the result is cast to that type.
		// The setters below repeat this with other component types.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into item, using the same checks as set_closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		obj.item = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores into itemNum. Only a UILabel is requested from slot 3, and the cast fixes the stored
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemNum on a nil value");
			}
		}

		// The typeof argument and the cast both name UILabel; the two must change together if the
		// field type changes.
		obj.itemNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite from slot 3 into itemSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSprite on a nil value");
			}
		}

		obj.itemSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into cancleObjBtn, reached from Lua by exactly that spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancleObjBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancleObjBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancleObjBtn on a nil value");
			}
		}

		obj.cancleObjBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into sureBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sureBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sureBtn on a nil value");
			}
		}

		obj.sureBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into costDiamondLabel, in the same way as set_itemNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costDiamondLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costDiamondLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costDiamondLabel on a nil value");
			}
		}

		obj.costDiamondLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into currentGradeSprite. The change-side setter for the same role follows
	/// further down with identical code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentGradeSprite on a nil value");
			}
		}

		obj.currentGradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into currentColorSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentColorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentColorSprite on a nil value");
			}
		}

		obj.currentColorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into currentBorderSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentBorderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentBorderSprite on a nil value");
			}
		}

		obj.currentBorderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores into currentTex. Here GetUnityObject is asked for a UITexture rather than a sprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentTex on a nil value");
			}
		}

		obj.currentTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid from slot 3 into currentStarGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentStarGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentStarGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentStarGrid on a nil value");
			}
		}

		obj.currentStarGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into currentHeroPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentHeroPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentHeroPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentHeroPosition on a nil value");
			}
		}

		obj.currentHeroPosition = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into currentHeroTexture. The requested type is GameObject, whatever the
	/// member name suggests.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentHeroTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentHeroTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentHeroTexture on a nil value");
			}
		}

		obj.currentHeroTexture = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into changeGradeSprite, mirroring set_currentGradeSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeGradeSprite on a nil value");
			}
		}

		obj.changeGradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into changeColorSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeColorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeColorSprite on a nil value");
			}
		}

		obj.changeColorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into changeBorderSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeBorderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeBorderSprite on a nil value");
			}
		}

		obj.changeBorderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UITexture into changeTex, mirroring set_currentTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeTex on a nil value");
			}
		}

		obj.changeTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid into changeStarGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeStarGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeStarGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeStarGrid on a nil value");
			}
		}

		obj.changeStarGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into changeHeroPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeHeroPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeHeroPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeHeroPosition on a nil value");
			}
		}

		obj.changeHeroPosition = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into changeHeroTexture, in the same way as set_currentHeroTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeHeroTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeHeroTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeHeroTexture on a nil value");
			}
		}

		obj.changeHeroTexture = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Array setters replace the whole field with the array that GetArrayObject builds from slot 3;
	/// they do not write single elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentEquipBorderArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEquipBorderArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentEquipBorderArray on a nil value");
			}
		}

		// The generic argument fixes the element type, which is UISprite here.
		obj.currentEquipBorderArray = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces currentEquipIconArray with a UISprite array from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentEquipIconArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEquipIconArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentEquipIconArray on a nil value");
			}
		}

		obj.currentEquipIconArray = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces currentEquipLvArray with an array built as UILabel, the element type that differs
	/// from the sprite arrays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentEquipLvArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEquipLvArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentEquipLvArray on a nil value");
			}
		}

		obj.currentEquipLvArray = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces changeEquipBorderArray with a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeEquipBorderArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipBorderArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipBorderArray on a nil value");
			}
		}

		obj.changeEquipBorderArray = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces changeEquipIconArray with a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeEquipIconArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipIconArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipIconArray on a nil value");
			}
		}

		obj.changeEquipIconArray = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces changeEquipLvArray with a UILabel array, mirroring set_currentEquipLvArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeEquipLvArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipLvArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipLvArray on a nil value");
			}
		}

		obj.changeEquipLvArray = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Non-Unity members use GetNetObject instead of GetUnityObject. The requested Type and the
	/// cast both say HeroData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curHeroData on a nil value");
			}
		}

		obj.curHeroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	/// <summary>
	/// Stores a HeroPro read with GetNetObject from slot 3 into selectHeroPro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectHeroPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectHeroPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectHeroPro on a nil value");
			}
		}

		obj.selectHeroPro = (HeroPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroPro));
		return 0;
	}

	/// <summary>
	/// Stores a Lua number into professionID after conversion to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionID on a nil value");
			}
		}

		// The (int) cast drops the fraction toward zero. A Lua value of 3.9 is stored as 3 and
		// -2.5 as -2, so get_professionID then returns the truncated number.
		obj.professionID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the mBagEquipDataDic dictionary. The full generic type, Dictionary&lt;int,
	/// EquipData&gt;, appears in both the typeof argument and the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		obj.mBagEquipDataDic = (System.Collections.Generic.Dictionary<int, EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, EquipData>));
		return 0;
	}

	/// <summary>
	/// Stores the mHeroWearEquipDic dictionary, typed Dictionary&lt;int, HeroWearEquip&gt; in both
	/// the requested Type and the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangePropertyShow obj = (ChangePropertyShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		obj.mHeroWearEquipDic = (System.Collections.Generic.Dictionary<int, HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroWearEquip>));
		return 0;
	}

	/// <summary>
	/// Forwards a Lua call to the instance's CreatHeroSpineSuccess. CheckArgsCount is given 2,
	/// matching self at slot 1, as a colon call such as obj:CreatHeroSpineSuccess(go) supplies,
	/// plus one GameObject at slot 2. Nothing is pushed, so the Lua call yields no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatHeroSpineSuccess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads the instance at slot 1 and also receives the class name as a
		// string.
		ChangePropertyShow obj = (ChangePropertyShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChangePropertyShow");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatHeroSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Uses the same argument layout as CreatHeroSpineSuccess but forwards to CreatHeroSpineAfter;
	/// the two differ only in the instance method they reach.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatHeroSpineAfter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ChangePropertyShow obj = (ChangePropertyShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChangePropertyShow");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatHeroSpineAfter(arg0);
		return 0;
	}

	/// <summary>
	/// Registered as __eq. Both operands are read with GetLuaObject and converted with as, so any
	/// operand that is not a UnityEngine.Object becomes null instead of throwing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, which compares identity for live objects and
		// treats a destroyed object as equal to null. As a result, two destroyed objects compare
		// true, and so do a destroyed object and a non-Unity operand.
		bool o = obj == arg0;
		// The bool goes back as the single result Lua uses for the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
