/*
 * Tracks which features the server reports as open and which have already had their first opening
 * recorded. FunctionDataInit must run FunctionDataChange before SetFunctionNotFirstOpen, because
 * the latter checks mNewOpenFun, which the former refills from the same packet.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
//功能开放类型
public class FunctionDataManager
{
    //是否升级后打开
    public bool afterLvGrade = false;

    public void FunctionDataInit(BinaryReader br)
    {
        mFunctionOpenDic.Clear();
        FunctionDataChange(br);
        SetFunctionNotFirstOpen(br);
    }

    /// <summary>
    /// mFunctionOpenDic is not cleared here, so later change packets merge into it by feature type.
    /// mNewOpenFun keeps only the features whose code is ERR_SUCCESS in this packet.
    /// </summary>
    public void FunctionDataChange(BinaryReader br)
    {
        Debuger.Log("======== FunctionDataChange =========");
        mNewOpenFun.Clear();
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        for (int i = 0; i < iCount; i++)
        {
            FunctionType type = (FunctionType)br.ReadInt32();
            Errcode errCode = (Errcode)br.ReadInt32();
            mFunctionOpenDic[type]= errCode ;
            if (errCode == Errcode.ERR_SUCCESS)
            {
                mNewOpenFun.Add(type);
            }
        }
    }
    public Dictionary<FunctionType, Errcode> mFunctionOpenDic = new Dictionary<FunctionType, Errcode>();

    /// <summary>
    /// Adds each listed feature to the first-open list without duplicates.
    /// </summary>
    public void SetFunctionNotFirstOpen(BinaryReader br)
    {
        Debuger.Log("======== FunctionOpenLog =========");
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        for (int i = 0; i < iCount; i++)
        {
            FunctionType type = (FunctionType)br.ReadInt32();
            if (!mFunctionAlreadyOpenList.Contains(type))
            {
                mFunctionAlreadyOpenList.Add(type);
            }
        }
        // Example: auto battle succeeds in this packet but is not yet listed, so the auto-skill
        // preference is set to 1, auto battle is recorded, and the server is told it is no longer
        // a first opening.
        if (!mFunctionAlreadyOpenList.Contains(FunctionType.FUNCTION_TYPE_AUTO_BATTLE) && mNewOpenFun.Contains(FunctionType.FUNCTION_TYPE_AUTO_BATTLE))
        {
            UnityEngine.PlayerPrefs.SetInt("autoSkillButton", 1);
            mFunctionAlreadyOpenList.Add(FunctionType.FUNCTION_TYPE_AUTO_BATTLE);
            Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(FunctionType.FUNCTION_TYPE_AUTO_BATTLE);
        }
    }
    //功能点第一次打开列表
    public List<FunctionType> mFunctionAlreadyOpenList = new List<FunctionType>();
    //刚开放的功能列表，用于老玩家判断功能开放
    public List<FunctionType> mNewOpenFun = new List<FunctionType>();
}
