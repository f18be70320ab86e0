/*
 * Keeps the supported languages and the current one. The constructor registers enum values 1
 * through 5, each as a LanguageObj whose table index is its enum value. It then selects the
 * language from config, falling back to Chinese. SetCurLanguage updates mLanguageObjCur,
 * mLanguageEnumCur and mLanguageTableIndex together. The Android helpers call a method on the
 * current Unity activity through JNI.
 */
using System.Collections.Generic;
using UnityEngine;

public class LanguageObj
{
    public LanguageEnum mLanguageEnum;
    public int mTableIndex;
    public LanguageObj(LanguageEnum languageEnum)
    {
        mLanguageEnum = languageEnum;
        // The table index is the enum's integer value: a language with value 3 reads table column
        // 3.
        mTableIndex = (int)mLanguageEnum;
    }
}

public class LanguageControlManager
{
    private Dictionary<LanguageEnum, LanguageObj> mLanguageObjDic = new Dictionary<LanguageEnum, LanguageObj>();
    private List<LanguageObj> mLanguageObjList = new List<LanguageObj>();
    public LanguageObj mLanguageObjCur;
    public LanguageEnum mLanguageEnumCur;
    public int mLanguageTableIndex;

    public LanguageControlManager()
    {
        InitLanagerControl();
    }

    /// <summary>
    /// 初始化支持的语言并设置当前语言
    /// </summary>
    public void InitLanagerControl()
    {
        // i runs from 1 to 5, so enum value 0 and any value above 5 are never registered.
        for (int i = 1 ; i < 6; i++)
        {
            AddLanguage((LanguageEnum)(i));
        }
        foreach (var item in mLanguageObjDic.Values)
        {
            Debuger.Log("support language enum = " + item.mLanguageEnum + " tableIndex = " + item.mTableIndex);
        }

        Debuger.Log("systemLanguage = " + Application.systemLanguage);
        SetCurLanguage(Config.Instance.jsConfig.languageEnum);             //配置文件   为英语设置为英语 
        if(mLanguageObjCur == null)
        {
            Debuger.LogError("InitLanagerControl mLanguageObjCur is null plat = " + RuntimePlatform.IPhonePlayer + " language = " + Application.systemLanguage);
            SetCurLanguage(LanguageEnum.LanguageEnumChinese);                  //默认设置为中文
        }
        Debuger.Log("set language success, languageEnum = " + mLanguageEnumCur + " tableIndex = " + mLanguageTableIndex + " languageObj = " + mLanguageObjCur + " objEnum = " + mLanguageObjCur.mLanguageEnum);
    }

    /// <summary>
    /// 添加支持的语言
    /// </summary>
    /// <param name="languageEnum"></param>
    private void AddLanguage(LanguageEnum languageEnum)
    {
        LanguageObj obj = new LanguageObj(languageEnum);
        // Indexer assignment overwrites a repeated language in the dictionary, while the list gets
        // an entry for every call.
        mLanguageObjDic[obj.mLanguageEnum] = obj;
        mLanguageObjList.Add(obj);
    }

    /// <summary>
    /// 更改本地的语言
    /// </summary>
    /// <param name="languageEnum"></param>
    private void SetCurLanguage(LanguageEnum languageEnum)
    {
        // Precondition: LanguageEnumChinese must be one of the registered values, or the lookup
        // below throws KeyNotFoundException.
        if (!mLanguageObjDic.ContainsKey(languageEnum))
        {
            languageEnum = LanguageEnum.LanguageEnumChinese;            //默认中文
        }
        mLanguageObjCur = mLanguageObjDic[languageEnum];
        mLanguageEnumCur = languageEnum;
        mLanguageTableIndex = mLanguageObjCur.mTableIndex;
    }

    #region 获取当前系统语言 暂不配置

    private static T AndroidCall<T>(string methodName, params object[] param)
    {
        // Reaches the running Android activity through UnityPlayer.currentActivity. This only
        // works in an Android player.
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        return jo.Call<T>(methodName, param);
    }

    private static void AndroidCall(string methodName, params object[] param)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call(methodName, param);
    }

    #endregion
}
