/*
 * Lets Lua scripts assign to collection-valued fields of a DownLoadDataManager instance, with one
 * static callback per field and every callback following the same pattern. Each callback takes the
 * raw Lua state, reads the target object from stack slot 1, and raises a Lua error when that slot
 * yields no manager. The error message depends on whether the slot held a bare table or some other
 * value. When a manager is found, the value in stack slot 3 is fetched as a .NET object, cast to
 * the field's exact collection type and stored, replacing the field's previous reference. No
 * callback pushes a result or writes any field but its own, so the callbacks may run in any order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
    /// <summary>
    /// The method is static and carries MonoPInvokeCallback so it can be handed to native Lua as a
    /// LuaCSFunction, which ahead-of-time compiled Unity builds need for callbacks from native
    /// code; L is the Lua state pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mChatMsgTypeProDic(IntPtr L)
    {
        // Slot 1 is the object being assigned to, and GetLuaObject maps it back to its C#
        // instance.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        // A null lookup result casts to null without error and is handled by the check below; a
        // non-null object of another class would make this cast throw instead.
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // luaL_error raises a Lua error and does not return, so the assignment below runs only
        // when a manager was found.
        if (downLoadDataManager == null)
        {
            // The Lua type of slot 1 only chooses which message the script sees.
            LuaTypes type = LuaDLL.lua_type(L, 1);

            // A plain Lua table has no C# object behind it, so it is reported as an unknown member
            // rather than as indexing nil.
            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mChatMsgTypeProDic");
            }
            else
            {
                // Any other type, for example nil, gets the wording Lua itself uses for indexing a
                // nil value.
                LuaDLL.luaL_error(L, "attempt to index mChatMsgTypeProDic on a nil value");
            }
        }

        // The assigned value sits in slot 3, and slot 2 is never read. A null result casts cleanly
        // and clears the field, while an object of a different type makes the cast throw.
        downLoadDataManager.mChatMsgTypeProDic = (System.Collections.Generic.Dictionary<int, ChatMsgTypePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ChatMsgTypePro>));
        // Zero tells Lua that the callback pushed no return values.
        return 0;
    }

    /// <summary>
    /// This setter follows the same pattern as set_mChatMsgTypeProDic for mMsgFormatProDic; only
    /// the field, its element type and the member name in the messages differ.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mMsgFormatProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A missing manager stops here through luaL_error, before any field is touched.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMsgFormatProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMsgFormatProDic on a nil value");
            }
        }

        // The value must be a Dictionary<int, MsgFormatPro> exactly, since the cast accepts
        // nothing else apart from null.
        downLoadDataManager.mMsgFormatProDic = (System.Collections.Generic.Dictionary<int, MsgFormatPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MsgFormatPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mMarkLuckyProDic, and it checks the target the same way as the
    /// setters above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mMarkLuckyProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The guard must stay ahead of the assignment; without it a non-manager argument would end
        // in a null dereference rather than a Lua error.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMarkLuckyProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMarkLuckyProDic on a nil value");
            }
        }

        // Assigning replaces the reference held by mMarkLuckyProDic, with no merging of entries
        // into the old dictionary.
        downLoadDataManager.mMarkLuckyProDic = (System.Collections.Generic.Dictionary<int, MarkLuckyPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MarkLuckyPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mMarkProDic, which is separate from mMarkLuckyProDic; writing one
    /// leaves the other unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mMarkProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            // A table reaching this branch is a Lua table with no C# object behind it, because
            // GetLuaObject returned null for it.
            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMarkProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMarkProDic on a nil value");
            }
        }

        // The value is read from slot 3, the same slot every setter here uses.
        downLoadDataManager.mMarkProDic = (System.Collections.Generic.Dictionary<int, MarkPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MarkPro>));
        return 0;
    }

    /// <summary>
    /// This setter handles a List field rather than a Dictionary field; the checks are the same and
    /// only the target collection type changes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mMarkLvUpProList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // If slot 1 yields no manager, the error is raised before the list is fetched.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMarkLvUpProList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMarkLvUpProList on a nil value");
            }
        }

        // The value must be a List<MarkLvUpPro>, and a null value stores null.
        downLoadDataManager.mMarkLvUpProList = (System.Collections.Generic.List<MarkLvUpPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MarkLvUpPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mCommonColorProDic, keyed by int like most of the dictionary fields
    /// in this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mCommonColorProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A null manager goes to one of two error messages below and never reaches the store.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mCommonColorProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mCommonColorProDic on a nil value");
            }
        }

        // The cast target must match the declared field type, or the assignment would not compile.
        downLoadDataManager.mCommonColorProDic = (System.Collections.Generic.Dictionary<int, CommonColorPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CommonColorPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mOA_LuckBoxProDic; the underscore in the member name appears exactly
    /// as written in both error strings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mOA_LuckBoxProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The same null guard as the other setters, since luaL_error gives this method no way to
        // return after failing.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mOA_LuckBoxProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mOA_LuckBoxProDic on a nil value");
            }
        }

        // The new dictionary takes the place of the previous one in a single assignment.
        downLoadDataManager.mOA_LuckBoxProDic = (System.Collections.Generic.Dictionary<int, OA_LuckBoxPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, OA_LuckBoxPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mOA_NewProDic, which is independent of mOA_LuckBoxProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mOA_NewProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The type check on slot 1 only affects which message is shown; both branches stop the
        // call.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mOA_NewProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mOA_NewProDic on a nil value");
            }
        }

        // Slot 3 is converted to Dictionary<int, OA_NewPro> and stored.
        downLoadDataManager.mOA_NewProDic = (System.Collections.Generic.Dictionary<int, OA_NewPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, OA_NewPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mPopPanelProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mPopPanelProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Reached only when slot 1 gives no DownLoadDataManager.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mPopPanelProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mPopPanelProDic on a nil value");
            }
        }

        // The returned value is stored as is; this setter runs no checks on keys or values.
        downLoadDataManager.mPopPanelProDic = (System.Collections.Generic.Dictionary<int, PopPanelPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, PopPanelPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mFollowerExploreProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mFollowerExploreProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // An empty lookup leads to a Lua error here rather than a C# exception.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mFollowerExploreProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mFollowerExploreProDic on a nil value");
            }
        }

        // An empty dictionary is accepted like any other Dictionary<int, FollowerExplorePro>; only
        // a value of a different type is rejected, by the cast.
        downLoadDataManager.mFollowerExploreProDic = (System.Collections.Generic.Dictionary<int, FollowerExplorePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, FollowerExplorePro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mGiftProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mGiftProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A failed lookup raises one of the two messages below.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGiftProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGiftProDic on a nil value");
            }
        }

        // The statement is split over three lines but works the same way as the one-line stores in
        // the other setters.
        downLoadDataManager.mGiftProDic = (System.Collections.Generic.Dictionary<int, GiftPro>)
                                LuaScriptMgr.GetNetObject(L, 3,
                                typeof(System.Collections.Generic.Dictionary<int, GiftPro>));
        // No results are pushed, so the count is zero.
        return 0;
    }

    /// <summary>
    /// This is the setter for mEnvironmentProDic, laid out over several lines like set_mGiftProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mEnvironmentProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Guards the store below, as every setter here does.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mEnvironmentProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mEnvironmentProDic on a nil value");
            }
        }

        // The value is fetched from slot 3 and cast to Dictionary<int, EnvironmentPro> before it
        // replaces the field.
        downLoadDataManager.mEnvironmentProDic = (System.Collections.Generic.Dictionary<int, EnvironmentPro>)
                                LuaScriptMgr.GetNetObject(L, 3,
                                typeof(System.Collections.Generic.Dictionary<int, EnvironmentPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mRandomGateProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mRandomGateProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A missing manager raises a Lua error, and what follows is not run.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mRandomGateProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mRandomGateProDic on a nil value");
            }
        }

        // The cast is to Dictionary<int, RandomGatePro>, the field's declared type.
        downLoadDataManager.mRandomGateProDic = (System.Collections.Generic.Dictionary<int, RandomGatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RandomGatePro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mSignStageProList, a List field like mMarkLvUpProList.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSignStageProList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The same two-message guard applies when slot 1 yields nothing.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSignStageProList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSignStageProList on a nil value");
            }
        }

        // A List<SignStagePro> from slot 3 replaces the field's reference.
        downLoadDataManager.mSignStageProList = (System.Collections.Generic.List<SignStagePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SignStagePro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mScoreArenaProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mScoreArenaProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The error path mirrors the other setters.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mScoreArenaProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mScoreArenaProDic on a nil value");
            }
        }

        // Stores the Dictionary<int, ScoreArenaPro> read from slot 3.
        downLoadDataManager.mScoreArenaProDic = (System.Collections.Generic.Dictionary<int, ScoreArenaPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ScoreArenaPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mRandomFunctionProDic, which has no link to mRandomGateProDic in this
    /// code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mRandomFunctionProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Reached only when GetLuaObject returned null.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mRandomFunctionProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mRandomFunctionProDic on a nil value");
            }
        }

        // The cast to the field's exact dictionary type decides whether the value from slot 3 is
        // accepted.
        downLoadDataManager.mRandomFunctionProDic = (System.Collections.Generic.Dictionary<int, RandomFunctionPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RandomFunctionPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mTrialTowerProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTrialTowerProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // When the target lookup fails, a Lua error is raised.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mTrialTowerProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mTrialTowerProDic on a nil value");
            }
        }

        // Stores the Dictionary<int, TrialTowerPro> from slot 3.
        downLoadDataManager.mTrialTowerProDic = (System.Collections.Generic.Dictionary<int, TrialTowerPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TrialTowerPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mMailProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mMailProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A missing manager stops the call here.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMailProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMailProDic on a nil value");
            }
        }

        // The value replaces mMailProDic as a whole.
        downLoadDataManager.mMailProDic = (System.Collections.Generic.Dictionary<int, MailPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MailPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mChapterRewardProDic, which is separate from mChapterDic below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mChapterRewardProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Same guard as above.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mChapterRewardProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mChapterRewardProDic on a nil value");
            }
        }

        // Reads slot 3 as Dictionary<int, ChapterRewardPro>.
        downLoadDataManager.mChapterRewardProDic = (System.Collections.Generic.Dictionary<int, ChapterRewardPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ChapterRewardPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mChapterDic, whose keys are CommonGateDiffcultyType values rather
    /// than ints.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mChapterDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Raises a Lua error when slot 1 is not a manager.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mChapterDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mChapterDic on a nil value");
            }
        }

        // The Lua value must already be a .NET Dictionary with those enum keys and
        // List<GateChapter> values, because the cast does no conversion between collection types.
        downLoadDataManager.mChapterDic = (System.Collections.Generic.Dictionary<CommonGateDiffcultyType, List<GateChapter>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<CommonGateDiffcultyType, List<GateChapter>>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mQusetGateIdList, a plain list of ints; the member name is used
    /// exactly as spelled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mQusetGateIdList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The guard works as in every other setter.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mQusetGateIdList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mQusetGateIdList on a nil value");
            }
        }

        // Stores the List<int> from slot 3; null clears the field.
        downLoadDataManager.mQusetGateIdList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
        return 0;
    }

    /// <summary>
    /// This is the setter for gateIDandQuestIdDic, one of the few members here without the m
    /// prefix.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gateIDandQuestIdDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Reached only on a failed lookup.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name gateIDandQuestIdDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index gateIDandQuestIdDic on a nil value");
            }
        }

        // Each key maps to a List<int>, and the whole dictionary is replaced at once.
        downLoadDataManager.gateIDandQuestIdDic = (System.Collections.Generic.Dictionary<int, List<int>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, List<int>>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mRankCfgProList.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mRankCfgProList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // When slot 1 gives no manager, the error is raised before the list is read.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mRankCfgProList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mRankCfgProList on a nil value");
            }
        }

        // Stores the List<RankCfgPro> from slot 3.
        downLoadDataManager.mRankCfgProList = (System.Collections.Generic.List<RankCfgPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RankCfgPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mRankJumpProDic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mRankJumpProDic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Same failure handling as the other setters.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mRankJumpProDic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mRankJumpProDic on a nil value");
            }
        }

        // Cast to Dictionary<int, RankJumpPro> and stored.
        downLoadDataManager.mRankJumpProDic = (System.Collections.Generic.Dictionary<int, RankJumpPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RankJumpPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for chapterContainGateNum, whose values are plain ints rather than
    /// objects.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_chapterContainGateNum(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Guards the store against a missing manager.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name chapterContainGateNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index chapterContainGateNum on a nil value");
            }
        }

        // A Dictionary<int, int> replaces the field in one assignment.
        downLoadDataManager.chapterContainGateNum = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
        return 0;
    }

    /// <summary>
    /// This is the setter for HeroBreakThrough, which holds a list of records per int key;
    /// mHeroBreakThroughProList has its own setter below, and neither setter writes the other
    /// field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_HeroBreakThrough(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A failed lookup is reported through luaL_error as above.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name HeroBreakThrough");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index HeroBreakThrough on a nil value");
            }
        }

        // The value type is a nested generic, so the Lua side must supply exactly a Dictionary of
        // Lists of HeroBreakThroughPro.
        downLoadDataManager.HeroBreakThrough = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroBreakThroughPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroBreakThroughPro>>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mHeroBreakThroughProList, a flat list, which is separate from the
    /// HeroBreakThrough dictionary.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mHeroBreakThroughProList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Same guard as above.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mHeroBreakThroughProList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mHeroBreakThroughProList on a nil value");
            }
        }

        // Stores the List<HeroBreakThroughPro> from slot 3.
        downLoadDataManager.mHeroBreakThroughProList = (System.Collections.Generic.List<HeroBreakThroughPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroBreakThroughPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for BreakSkillDesc, which has the same per-key list layout as
    /// HeroBreakThrough, here with BreakSkillDescPro records.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BreakSkillDesc(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // The manager must be present before the value is read.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BreakSkillDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BreakSkillDesc on a nil value");
            }
        }

        // The value must be a Dictionary<int, List<BreakSkillDescPro>> or null.
        downLoadDataManager.BreakSkillDesc = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BreakSkillDescPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BreakSkillDescPro>>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mBreakSkillDescProList, which is set separately from BreakSkillDesc.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mBreakSkillDescProList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // Same guard as above.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mBreakSkillDescProList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mBreakSkillDescProList on a nil value");
            }
        }

        // Stores the List<BreakSkillDescPro> from slot 3.
        downLoadDataManager.mBreakSkillDescProList = (System.Collections.Generic.List<BreakSkillDescPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<BreakSkillDescPro>));
        return 0;
    }

    /// <summary>
    /// This is the setter for mVipSeverProList, the last setter in this part of the class; it
    /// follows the same pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mVipSeverProList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        DownLoadDataManager downLoadDataManager = (DownLoadDataManager)obj;

        // A missing manager raises a Lua error and leaves the field unchanged.
        if (downLoadDataManager == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mVipSeverProList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mVipSeverProList on a nil value");
            }
        }

        // Stores the List<VipSeverPro> from slot 3, and null clears the field.
        downLoadDataManager.mVipSeverProList = (System.Collections.Generic.List<VipSeverPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<VipSeverPro>));
        // Zero results are pushed back to Lua.
        return 0;
    }
}
