/*
 * Exposes fields of a DownLoadDataManager instance to Lua as read-only getters. Each static
 * callback takes the receiver from Lua stack slot 1 and raises a Lua error if that slot yields no
 * manager object; otherwise it pushes the named field and reports one result. The callbacks share
 * no state and call none of each other, so they can run in any order. The two error texts tell a
 * table in slot 1 apart from any other value.
 */
using System;
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
	/// <summary>
	/// Lua-callable getter for mBreadRoomProDic. The MonoPInvokeCallback attribute lets an
	/// ahead-of-time compiled build call this static method from native Lua code through a
	/// LuaCSFunction pointer. L is that Lua state, and the return value is the number of results
	/// left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBreadRoomProDic(IntPtr L)
	{
		// Slot 1 holds the receiver, the value the script indexed. GetLuaObject maps it back to
		// the C# object it stands for, or yields null when there is none.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// An explicit cast lets null pass through unchanged. A non-null object of another type
		// throws InvalidCastException here instead of producing either Lua error message.
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		// A null receiver cannot supply the field, so a Lua error is raised instead. Its wording
		// depends on what slot 1 actually held.
		if (downLoadDataManager == null)
		{
			// A table in slot 1 that did not resolve to an object is reported as lacking the
			// member. Nil or any other non-table value gets the indexing-nil text; for example,
			// nil in slot 1 leads to the else branch.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBreadRoomProDic");
			}
			else
			{
				// luaL_error raises the error through the Lua C API, which in standard Lua unwinds
				// out of this function instead of returning. The field read below is therefore
				// reached only with a non-null receiver.
				LuaDLL.luaL_error(L, "attempt to index mBreadRoomProDic on a nil value");
			}
		}
        
		// PushObject takes the field's current value and places it on the Lua stack. The field is
		// read at call time, so a script sees whatever the manager holds at that moment.
		LuaScriptMgr.PushObject(L, downLoadDataManager.mBreadRoomProDic);
		// One result: the value just pushed.
		return 1;
	}
    
	/// <summary>
	/// Getter for mShopGoodsProDic, with the same receiver lookup, error selection and single push
	/// as get_mBreadRoomProDic. Only the field and the names in the messages differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mShopGoodsProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShopGoodsProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShopGoodsProDic on a nil value");
			}
		}
        
		// A null field value is still handed to PushObject, and the count stays 1.
		LuaScriptMgr.PushObject(L, downLoadDataManager.mShopGoodsProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mShopProDic. Trace: a script indexing a nil variable puts nil in slot 1,
	/// GetLuaObject yields null and lua_type is not a table, so the nil-value text naming
	/// mShopProDic is raised.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mShopProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShopProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShopProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mShopProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mShopConfigProDic. A table in slot 1 that is not bound to a manager produces the
	/// unknown-member text naming mShopConfigProDic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mShopConfigProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShopConfigProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShopConfigProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mShopConfigProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mConsumeProDic. Returning 1 tells the Lua runtime to take the single value on top
	/// of the stack as the member's value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mConsumeProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mConsumeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mConsumeProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mConsumeProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mChatMsgTypeProDic. The receiver is taken from slot 1 on every call, so no
	/// instance is kept between calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mChatMsgTypeProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatMsgTypeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatMsgTypeProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mChatMsgTypeProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mMsgFormatProDic. Nothing beyond slot 1 is read, so any extra values on the stack
	/// are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMsgFormatProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMsgFormatProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMsgFormatProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mMsgFormatProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mMarkLuckyProDic. Both error strings name this field, so a script failure points
	/// to the member that was read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMarkLuckyProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkLuckyProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkLuckyProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mMarkLuckyProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mMarkProDic, read-only from Lua: this wrapper only pushes the value and never
	/// writes the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMarkProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mMarkProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mMarkLvUpProList. The List suffix changes nothing here; the value goes through
	/// the same PushObject call as the ProDic fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMarkLvUpProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkLvUpProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkLvUpProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mMarkLvUpProList);
		return 1;
	}
    
	/// <summary>
	/// Getter for mCommonColorProDic. When slot 1 resolves to a manager, the lua_type check is
	/// skipped entirely and the field is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mCommonColorProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCommonColorProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCommonColorProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mCommonColorProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mOA_LuckBoxProDic. Both error texts spell the member name exactly as the field
	/// name, underscore included.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mOA_LuckBoxProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOA_LuckBoxProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOA_LuckBoxProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mOA_LuckBoxProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mOA_NewProDic, with the same two-way error choice: a table means unknown member,
	/// anything else means indexing nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mOA_NewProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOA_NewProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOA_NewProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mOA_NewProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mPopPanelProDic. Slot 1 is read but not removed, and the pushed value lands above
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPopPanelProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPopPanelProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPopPanelProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mPopPanelProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mFollowerExploreProDic. The return of 1 belongs to the success path; both error
	/// branches leave through luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFollowerExploreProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExploreProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExploreProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mFollowerExploreProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mGiftProDic. The check tests the resolved object, not the raw Lua value, so a
	/// non-nil value that maps to no object is also an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGiftProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGiftProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGiftProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mGiftProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mEnvironmentProDic. It reads and writes no state shared with the other getters,
	/// so their call order does not matter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mEnvironmentProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnvironmentProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnvironmentProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mEnvironmentProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mRandomGateProDic. Renaming the field means changing the push line and both
	/// message strings together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mRandomGateProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomGateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomGateProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mRandomGateProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mSignStageProList. Like every getter here, it takes no parameter but L, and all
	/// input comes from the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSignStageProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSignStageProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSignStageProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mSignStageProList);
		return 1;
	}
    
	/// <summary>
	/// Getter for mScoreArenaProDic. Example: reading it through a bound manager pushes one value
	/// and returns 1, while reading it on nil raises the nil-value message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mScoreArenaProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScoreArenaProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScoreArenaProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mScoreArenaProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mRandomFunctionProDic. If a number or other non-table value in slot 1 yields
	/// null, it takes the nil-value branch, since only tables get the other text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mRandomFunctionProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomFunctionProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomFunctionProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mRandomFunctionProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mTrialTowerProDic. The lua_State pointer L is used only as a handle passed to the
	/// LuaDLL and LuaScriptMgr calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTrialTowerProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTrialTowerProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTrialTowerProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mTrialTowerProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mMailProDic. The manager is looked up from slot 1 rather than through a shared
	/// instance, so each Lua-side receiver reads its own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMailProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mMailProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mChapterRewardProDic, keeping the same stack contract as the other getters: a
	/// receiver in slot 1, one result out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mChapterRewardProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterRewardProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterRewardProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mChapterRewardProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mChapterDic. Its name lacks the ProDic suffix, but the push and error paths are
	/// identical.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mChapterDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mChapterDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mQusetGateIdList. The field name appears verbatim in the error texts, so Lua code
	/// must use this same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mQusetGateIdList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQusetGateIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQusetGateIdList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mQusetGateIdList);
		return 1;
	}
    
	/// <summary>
	/// Getter for gateIDandQuestIdDic, one of the fields without the m prefix. The Lua-visible
	/// member name matches the C# field exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gateIDandQuestIdDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateIDandQuestIdDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateIDandQuestIdDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.gateIDandQuestIdDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for mRankCfgProList. It pushes whatever mRankCfgProList holds when the script reads
	/// it, null included.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mRankCfgProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRankCfgProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRankCfgProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mRankCfgProList);
		return 1;
	}
    
	/// <summary>
	/// Getter for mRankJumpProDic. On success, exactly one new value sits on top of the stack when
	/// 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mRankJumpProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRankJumpProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRankJumpProDic on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mRankJumpProDic);
		return 1;
	}
    
	/// <summary>
	/// Getter for chapterContainGateNum. It uses the same PushObject call as the other fields,
	/// whatever the field's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chapterContainGateNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterContainGateNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterContainGateNum on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.chapterContainGateNum);
		return 1;
	}
    
	/// <summary>
	/// Getter for HeroBreakThrough. Reads of HeroBreakThrough and mHeroBreakThroughProList go
	/// through separate getters and reach separate fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroBreakThrough(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroBreakThrough");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroBreakThrough on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.HeroBreakThrough);
		return 1;
	}
    
	/// <summary>
	/// Getter for mHeroBreakThroughProList. The null check and message selection both run before
	/// the field is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroBreakThroughProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroBreakThroughProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroBreakThroughProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mHeroBreakThroughProList);
		return 1;
	}
    
	/// <summary>
	/// Getter for BreakSkillDesc. Like HeroBreakThrough it lacks the m prefix, and the Lua member
	/// name keeps that.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BreakSkillDesc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BreakSkillDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BreakSkillDesc on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.BreakSkillDesc);
		return 1;
	}
    
	/// <summary>
	/// Getter for mBreakSkillDescProList. A manager resolved from slot 1 is required; nil or an
	/// unbound table both end the call with an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBreakSkillDescProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBreakSkillDescProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBreakSkillDescProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mBreakSkillDescProList);
		return 1;
	}
    
	/// <summary>
	/// Getter for mVipSeverProList. The field is read and pushed once per call, so each script read
	/// repeats the lookup and push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mVipSeverProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mVipSeverProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mVipSeverProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mVipSeverProList);
		return 1;
	}
    
	/// <summary>
	/// Getter for mTitleProList, with the same receiver lookup, error messages and single result as
	/// the rest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTitleProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;
		
		if (downLoadDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTitleProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTitleProList on a nil value");
			}
		}
        
		LuaScriptMgr.PushObject(L, downLoadDataManager.mTitleProList);
		return 1;
	}
}
