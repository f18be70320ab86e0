/*
 * Holds one platform's version entries, one per runtime platform. AddRuneTimePlat overwrites any
 * existing entry for the same runtime. GetPlatVersionCodeForRuntime returns the entry for the
 * running device, except that PlatEnumJ369 always uses its Android entry.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 原平台自己的渠道 (原平台自己的渠道必须检查更新,否则可能出问题)
/// </summary>
public class PlatVersionCode
{
    public PlatEnum mPlatEnum;
    public Dictionary<MyRuntimePlatform, PlatVersionCodeForRuntime> mPlatVersionCodeForRuntimeDic = new Dictionary<MyRuntimePlatform, PlatVersionCodeForRuntime>();
    public PlatVersionCode()
    {
        
    }

    public void AddRuneTimePlat(MyRuntimePlatform runTimePlat, int version)
    {
        PlatVersionCodeForRuntime platVersionCodeForRuntime = new PlatVersionCodeForRuntime();
        platVersionCodeForRuntime.mMyRuntimePlatform = runTimePlat;
        platVersionCodeForRuntime.tVersion = version;
        mPlatVersionCodeForRuntimeDic[runTimePlat] = platVersionCodeForRuntime;
    }

    //得到某个平台版本相关信息
    public PlatVersionCodeForRuntime GetPlatVersionCodeForRuntime()
    {
        PlatVersionCodeForRuntime platVersionCodeForRuntime = null;
        // The indexer throws if no Android entry exists. Entries built by
        // PlatVersionCodeManager.AddPlatVersionCode always have both an iOS and an Android entry.
        if (mPlatEnum == PlatEnum.PlatEnumJ369)
        {
            platVersionCodeForRuntime = mPlatVersionCodeForRuntimeDic[MyRuntimePlatform.RuntimePlatformAndroid];
        }
        else
        {
            MyRuntimePlatform runEnum = PlatDataManager.Instance.mPlatVersionCodeManager.GetCurMyRuntimePlatform();
            if (mPlatVersionCodeForRuntimeDic.ContainsKey(runEnum))
            {
                platVersionCodeForRuntime = mPlatVersionCodeForRuntimeDic[runEnum];
            }
            else
            {
                // For an entry built by AddPlatVersionCode, any device other than iOS or Android
                // maps to RuntimePlatformBase. That key has no entry, so the method logs this
                // error and returns null.
                Debug.LogError("PlatVersionCodeForRuntime PlatVersionCodeForRuntime err, runEnum = " + runEnum);
            }
        }
        return platVersionCodeForRuntime;
    }
}
