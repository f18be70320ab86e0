/*
 * Drives one activity tab. Init fills the two title labels and the close-time text from the
 * activity configuration in mOADataDic and the player's activity state in mOADataMap, and caches
 * both dictionaries. RedCircleDisplay uses them to show the red dot when something can be claimed
 * or exchanged, so it must run after Init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

[LuaExport]
public class OATittlePrefabDesc : HotFixBridge
{
    public UILabel oaTittleDescNor;
    public UILabel oaTittleDescSel;
    public int id;
    public UISprite selectSpr;
    public UILabel closeTime;
    public GameObject redCircle;
    Dictionary<int, OAData> oaDataMap = null;
    Dictionary<int, Dictionary<int, OAPro>> OAdataDic = null;
    public void Init(int id)
    {
        if (UseLua("Init",id))
        {
            return;
        }
        this.id = id;
        selectSpr.gameObject.SetActive(false);
        OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        oaDataMap = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        // Labels and the red dot are updated only when the normal label exists and both the
        // configuration and the player state hold this id.
        if (oaTittleDescNor != null && OAdataDic.ContainsKey(id) && oaDataMap.ContainsKey(id))
        {
            int index = 1;
            for (int i = 1; i <= OAdataDic[id].Count; i++)
            {
                if (OAdataDic[id].ContainsKey(i))
                {
                    index = i;
                    break;
                }
            }
            // This replaces the index found above with the first key in enumeration order, and
            // that entry names the tab and sets its close time. An empty sub-dictionary leaves
            // index at 1, and the lookup below then throws.
            foreach (int key in OAdataDic[id].Keys)
            {
                index = key;
                break;
            }
            oaTittleDescNor.text = OAdataDic[id][index].tName.ToString();
            oaTittleDescSel.text = OAdataDic[id][index].tName.ToString();
            closeTime.text = TimeManager.GetTimeString(OAPro.GetCloseTime(OAdataDic[id][index])
                , LabelDescManager.GetStr("OA_OATime_TimeType"));
            RedCircleDisplay();
        }
    }

    public void RedCircleDisplay()
    {
        if (UseLua("RedCircleDisplay"))
        {
            return;
        }
        if (!oaDataMap.ContainsKey(id) || !OAdataDic.ContainsKey(id))
        {
            redCircle.gameObject.SetActive(false);
            return;
        }
        SubOAData tempData = null;
        bool isFirstInvestDay = true;
        // Sub-entries are checked in enumeration order, and the first one that decides the dot
        // ends the method; any claimable entry turns it on.
        foreach (SubOAData oneOA in oaDataMap[id].mOneOADic.Values)
        {
            tempData = oaDataMap[id].mOneOADic[oneOA.subIndex];
            if (tempData == null)
            {
                continue;
            }
            switch (tempData.mButtonStatus)
            {
                case OAButtonStatus.NOT_GET_AND_CAN_GET:
                    redCircle.gameObject.SetActive(true);
                    return;
                    
            }
            OAType type = (OAType)OAdataDic[id][tempData.subIndex].tType;
            if (type == OAType.OA_Type_ColloctGoods)
            {
                redCircle.gameObject.SetActive(true);
                foreach (OA_Value value in OAdataDic[tempData.index][tempData.subIndex].mOAValueVec)
                {
                    RewardGoodPro rewardGoodPro = value.mGoodsValue;
                    if (OAGetPropDesc.MaskIconDisplay(rewardGoodPro) == -1)
                    {
                        redCircle.gameObject.SetActive(false);
                    }
                }
                if (tempData.mButtonStatus == OAButtonStatus.HAS_GET)
                {
                    redCircle.gameObject.SetActive(false);
                }
                return;
            }
            else if (type == OAType.OA_Type_Invest && isFirstInvestDay)
            {
                // Only the first invest entry reached counts: the dot shows when its remaining
                // count equals the configured tReceiveCount, and otherwise later invest entries
                // are skipped.
                if (oneOA.mLastReceiveCount == OAdataDic[id][tempData.subIndex].tReceiveCount)
                {
                    redCircle.gameObject.SetActive(true);
                    return;
                }
                else
                {
                    isFirstInvestDay = false;
                }
            }
            else if (type == OAType.OA_Type_ExchangeGoods)
            {
                foreach (OA_Value value in OAdataDic[tempData.index][tempData.subIndex].mOAValueVec)
                {
                    RewardGoodPro rewardGoodPro = value.mGoodsValue;
                    // An exchange entry shows the dot only when every required good has a match
                    // through JudgeBtnState and at least one exchange remains.
                    if (rewardGoodPro == null || OAPropExchangeDesc.JudgeBtnState(rewardGoodPro) == -1 || 
                        tempData.mLastReceiveCount < 1)
                    {
                        redCircle.gameObject.SetActive(false);
                        return;
                    }
                }
                redCircle.gameObject.SetActive(true);
                return;
            }

        }
        redCircle.gameObject.SetActive(false);
        return;
    }

}
