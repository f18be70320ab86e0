/*
 * Exposes EasyChatManage to Lua scripts through LuaInterface. Register binds six method names and
 * eight field names to static callbacks under the library name "EasyChatManage". Each callback
 * reads its arguments from the Lua stack at fixed slots and returns the number of values it pushed
 * back. The field accessors first resolve slot 1 to the component and raise a Lua error when it
 * does not resolve. The method wrappers check the argument count and then forward to the matching
 * instance method.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EasyChatManageWrap
{
	public EasyChatManageWrap ()
	{
	}
	
	private static Type classType = typeof(EasyChatManage);
	
	public static void Register (IntPtr L)
	{
		// Lua "New" is mapped to a function that only raises an error, so scripts cannot construct
		// this component.
		LuaMethod [] regs = new LuaMethod[] {
			new LuaMethod ("Init", Init),
			new LuaMethod ("AddElemToInput", AddElemToInput),
			new LuaMethod ("AddExpressionToInput", AddExpressionToInput),
			new LuaMethod ("New", _CreateEasyChatManage), 
			new LuaMethod ("GetClassType", GetClassType),
			new LuaMethod ("__eq", Lua_Eq),
		};
		
		// Only these eight fields are readable and writable from Lua; content is not listed and so
		// is not reachable.
		LuaField [] fields = new LuaField[] {
			new LuaField ("sendBtn", get_sendBtn, set_sendBtn), 
			new LuaField ("chatInfo", get_chatInfo, set_chatInfo), 
			new LuaField ("mScrollView", get_mScrollView, set_mScrollView), 
			new LuaField ("emotionPrefab", get_emotionPrefab, set_emotionPrefab),
			new LuaField ("emotionAtlas", get_emotionAtlas, set_emotionAtlas),
			new LuaField ("scrollList", get_scrollList, set_scrollList),
			new LuaField ("clearBtn", get_clearBtn, set_clearBtn),
			new LuaField ("inputRect", get_inputRect, set_inputRect),
		};
		
		LuaScriptMgr.RegisterLib (L, "EasyChatManage", typeof(EasyChatManage), regs, fields, typeof(HotFixBridge));
	}
	
	/// <summary>
	/// Raises a Lua error for any construction attempt; the 0 after it is the count of pushed
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEasyChatManage (IntPtr L)
	{
		LuaDLL.luaL_error(L, "EasyChatManage class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// Pushes the cached typeof(EasyChatManage) and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType (IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Getter pattern shared by every get_ callback: slot 1 is resolved to the component, a failed
	/// lookup raises a Lua error whose message depends on whether slot 1 is a table or some other
	/// value, and then the field value is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sendBtn (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		// The cast above has already succeeded or thrown, so null here means the Lua value did not
		// map to a live component.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendBtn on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.sendBtn);
		return 1;
	}
	
	/// <summary>
	/// Reads chatInfo, the UIInput, through the same lookup and error path as get_sendBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatInfo (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatInfo on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.chatInfo);
		return 1;
	}
	
	/// <summary>
	/// Reads mScrollView, the UIScrollView, with the same slot-1 checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.mScrollView);
		return 1;
	}
	
	/// <summary>
	/// Reads emotionPrefab, the template used to spawn emoticon buttons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_emotionPrefab (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name emotionPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index emotionPrefab on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.emotionPrefab);
		return 1;
	}
	
	/// <summary>
	/// Reads emotionAtlas, whose sprite list drives button generation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_emotionAtlas (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name emotionAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index emotionAtlas on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.emotionAtlas);
		return 1;
	}
	
	/// <summary>
	/// Reads scrollList, the parent of the spawned buttons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollList (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.scrollList);
		return 1;
	}
	
	/// <summary>
	/// Reads clearBtn through the standard getter checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clearBtn (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clearBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clearBtn on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.clearBtn);
		return 1;
	}
	
	/// <summary>
	/// Reads inputRect; no C# code here uses this field apart from these accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inputRect (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inputRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inputRect on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.inputRect);
		return 1;
	}
	
	/// <summary>
	/// Setter pattern shared by every set_ callback: slot 1 must resolve to the component as in the
	/// getters, and the new value is read from slot 3 as a Unity object of the field's type. The
	/// callback reports zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sendBtn (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendBtn on a nil value");
			}
		}
		
		// The cast is exact, so a value of another Unity type throws unless GetUnityObject already
		// rejects it.
		obj.sendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Assigns chatInfo from slot 3 as a UIInput.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatInfo (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatInfo on a nil value");
			}
		}
		
		obj.chatInfo = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}
	
	/// <summary>
	/// Assigns mScrollView from slot 3; GeneratingExpression dereferences this field, including its
	/// panel and both scroll bars.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}
		
		obj.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}
	
	/// <summary>
	/// Assigns emotionPrefab; when it is null, GeneratingExpression skips building buttons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_emotionPrefab (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name emotionPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index emotionPrefab on a nil value");
			}
		}
		
		obj.emotionPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Assigns emotionAtlas from slot 3 as a UIAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_emotionAtlas (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name emotionAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index emotionAtlas on a nil value");
			}
		}
		
		obj.emotionAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}
	
	/// <summary>
	/// Assigns scrollList; when it is null, GeneratingExpression and AddExpressionToInput return
	/// early.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollList (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}
		
		obj.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
		return 0;
	}
	
	/// <summary>
	/// Assigns clearBtn; the click handler is attached only when GeneratingExpression runs, so a
	/// later change is not wired up.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clearBtn (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clearBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clearBtn on a nil value");
			}
		}
		
		obj.clearBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Assigns inputRect from slot 3 as a UIRect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inputRect (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		EasyChatManage obj = (EasyChatManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inputRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inputRect on a nil value");
			}
		}
		
		obj.inputRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}
	
	/// <summary>
	/// Lua must pass self plus one number, because the C# default parameter is not used from here.
	/// The number is cast to int, which truncates toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EasyChatManage obj = (EasyChatManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EasyChatManage");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Init(arg0);
		return 0;
	}
	
	/// <summary>
	/// Needs exactly three stack values: self, the string to append, and a number cast to int for
	/// the width argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddElemToInput (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		EasyChatManage obj = (EasyChatManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EasyChatManage");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddElemToInput(arg0, arg1);
		return 0;
	}
	
	/// <summary>
	/// Forwards a single string after self, as the emoticon buttons do in C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddExpressionToInput (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EasyChatManage obj = (EasyChatManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EasyChatManage");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.AddExpressionToInput(arg0);
		return 0;
	}
	
	/// <summary>
	/// Uses UnityEngine.Object equality, so a destroyed object compares equal to nil, and values
	/// that are not Unity objects both become null and compare equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
