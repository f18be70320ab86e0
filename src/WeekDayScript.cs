/*
 * Shows one day cell in the activity panel's day column: its day labels, a special description
 * taken from config, and a red point that is lit when any entry for that day and entrance can be
 * claimed.
 */
using UnityEngine;
using System.Collections.Generic;

public class WeekDayScript : HotFixBridge
{
    public GameObject redPoint;
    public UILabel selectLab;
    public UILabel label;
    public UILabel specialDec;

    public void InitLab(int i, int mEntrancePanel)
    {
        if (UseLua<int>("InitLab", i))
        {
            return;
        }
        // Both labels get the same day text.
        selectLab.text = string.Format(LabelDescManager.GetStr("OA_DayCount"), i);
        label.text = string.Format(LabelDescManager.GetStr("OA_DayCount"), i);
        SetSpecialLab(i, mEntrancePanel);
    }
    /// <summary>
    /// 活动结束的特点
    /// </summary>
    private void SetSpecialLab(int i, int mEntrancePanel)
    {
        // The inner break stops only at the first match in each activity, so a later matching
        // activity overwrites the text and the last match wins. Matching uses tOpenDay directly,
        // not RealDay.
        Dictionary<int, Dictionary<int, OAPro>> oaDataDic = DownLoadDataManager.Instance.mOADataDic;
        foreach (var item in oaDataDic.Keys)
        {
            foreach (var oaPro in oaDataDic[item].Values)
            {
                if (oaPro.tOpenDay == i && oaPro.tEntrancePanel == mEntrancePanel)
                {
                    specialDec.text = oaPro.tSpecialDec;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Scans all player entries and lights the red point at the first claimable one on this day for
    /// this entrance; passing isCheckRed false always turns it off.
    /// </summary>
    public void ChenkRedPoint(int day, int mEntrancePanel, bool isCheckRed = true)
    {
        if (UseLua<int, int, bool>("ChenkRedPoint", day, mEntrancePanel, isCheckRed))
        {
            return;
        }

        Dictionary<int, OAData> sOAdataMap = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        Dictionary<int, Dictionary<int, OAPro>> dOAdataDic = DownLoadDataManager.Instance.mOADataDic;
        foreach (OAData item in sOAdataMap.Values)
        {
            foreach (SubOAData item1 in item.mOneOADic.Values)
            {
                if (dOAdataDic.ContainsKey(item1.index) && dOAdataDic[item1.index].ContainsKey(item1.subIndex) && dOAdataDic[item1.index][item1.subIndex].tEntrancePanel == mEntrancePanel && //查询是否有红点
                    WeekActivityManager.RealDay(dOAdataDic[item1.index][item1.subIndex]) == day && item1.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET
                    && isCheckRed)
                {
                    redPoint.SetActive(true);
                    return;
                }
            }
        }
        redPoint.SetActive(false);
    }
}
