/*
 * Binds Question to Lua the same way QuestTypeCfgProWrap does. Register publishes a no-argument
 * constructor, GetClassType, and getter/setter pairs for tQuestion and tAnswer. Field accessors
 * find the instance through GetSelf at stack slot 1, and setters take the new value from slot 3.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class QuestionWrap {
    private static Type classType = typeof(Question);

    public static void Register(IntPtr L) {
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("New", new LuaCSFunction(_CreateQuestion)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
        };
        LuaField[] fields = new LuaField[] {
            new LuaField("tQuestion", new LuaCSFunction(get_tQuestion), new LuaCSFunction(set_tQuestion)),
            new LuaField("tAnswer", new LuaCSFunction(get_tAnswer), new LuaCSFunction(set_tAnswer))
        };
        LuaScriptMgr.RegisterLib(L, "Question", typeof(Question), methods, fields, typeof(object));
    }

    /// <summary>
    /// Same lookup as in QuestTypeCfgProWrap: a table in slot 1 yields the unknown-member error,
    /// and any other value that is not a bound Question yields the nil-index error.
    /// </summary>
    private static Question GetSelf(IntPtr L, string member) {
        Question question = (Question)LuaScriptMgr.GetLuaObject(L, 1);
        if (question == null) {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            } else {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return question;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateQuestion(IntPtr L) {
        // Only New() with no arguments is accepted; New(x) raises a Lua error.
        int argCount = LuaDLL.lua_gettop(L);
        if (argCount == 0) {
            LuaScriptMgr.PushObject(L, new Question());
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: Question.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tQuestion(IntPtr L) {
        Question question = GetSelf(L, "tQuestion");
        LuaScriptMgr.Push(L, question.tQuestion);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tAnswer(IntPtr L) {
        Question question = GetSelf(L, "tAnswer");
        // The list is pushed with PushObject as a C# object rather than through a typed string
        // push.
        LuaScriptMgr.PushObject(L, question.tAnswer);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tQuestion(IntPtr L) {
        Question question = GetSelf(L, "tQuestion");
        question.tQuestion = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tAnswer(IntPtr L) {
        Question question = GetSelf(L, "tAnswer");
        // GetNetObject is asked for a List<string> at slot 3, and the cast result replaces the
        // whole list.
        question.tAnswer = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        return 0;
    }
}
