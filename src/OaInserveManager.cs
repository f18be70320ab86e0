/*
 * Shows one investment-style activity. Init takes the player's sub-entries and picks the first one
 * that has downloaded config and is not yet claimed, or the last entry when every configured one
 * is claimed. It sums mLastReceiveCount over all configured entries and fills the labels. A
 * coroutine redraws the countdown once per second until the close time is reached. Clicking the
 * button checks gold against the chosen entry's cost and sends a claim request for that entry, so
 * Init must run before any click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OaInserveManager : HotFixBridge
{
    public GameObject touziBtn;
    public UILabel decLab;
    public UILabel countLab;
    public UILabel timeLab;
    public UILabel costLab;
    public UILabel canGetLab;
    /// <summary>
    /// Sum of mLastReceiveCount over the configured entries; a value of zero greys the button and
    /// disables its collider.
    /// </summary>
    private int investCount;

    /// <summary>
    /// Config and player state of the entry picked in Init; TouziShow and GetCloseTime both read
    /// them.
    /// </summary>
    private OAPro proData;
    private SubOAData oaData;

    public UIRect costRect;
    public UIRect canGetRect;

    void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener get = UIEventListener.Get(touziBtn);
        get.onClick += TouziShow;
    }

    void TouziShow(GameObject go)
    {
        if (UseLua("TouziShow", go))
            return;
        // The cost is the first value in mOAValueVec, the same number shown in costLab; nothing is
        // sent when IsGoldEnough refuses.
        if (GlobalModule.Instance.IsGoldEnough(proData.mOAValueVec[0].mNumValue, false))
        {
            Debuger.Log(proData.tIndex.ToString() + "    " + oaData.subIndex.ToString(), Color.yellow);
            Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(proData.tIndex, oaData.subIndex, null);
        }
    }

    public void Init(Dictionary<int, SubOAData> OAdataMap)
    {
        if (UseLua("Init", OAdataMap))
            return;
        
        // Without this reset, a repeated Init would keep the old pick through the null checks
        // below, and investCount would keep growing.
        ClearData();
        Dictionary<int, Dictionary<int, OAPro>> OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        List<SubOAData> subOADatas = new List<SubOAData>(OAdataMap.Values);
        foreach (var item in subOADatas)
        {
            if (!OAdataDic.ContainsKey(item.index))
                continue;
            else if (!OAdataDic[item.index].ContainsKey(item.subIndex))
                continue;

            // The null guards mean only the first unclaimed configured entry, in Values order, is
            // picked; later entries only add to investCount.
            if (item.mButtonStatus != OAButtonStatus.HAS_GET && proData == null && oaData == null)
            {
                proData = OAdataDic[item.index][item.subIndex];
                oaData = item;
            }
            investCount += item.mLastReceiveCount;
        }

        if (oaData == null)
            oaData = subOADatas[subOADatas.Count - 1];
        if (proData == null)
            proData = OAdataDic[oaData.index][oaData.subIndex];

        decLab.text = proData.tDesc;
        countLab.text = string.Format(LabelDescManager.GetStr("OA_Inveter_TipsForTimes"), investCount);
        costLab.text = proData.mOAValueVec[0].mNumValue.ToString();
        int money = proData.tRewardVec[0].mRewardNum;
        // The range runs from the reward to three times the reward, e.g. a reward of 100 shows
        // "100-300".
        canGetLab.text = string.Format("{0}-{1}", money, money * 3);
        GetCdTime();
        // Stopping the coroutine by name first keeps a repeated Init from running two countdown
        // loops.
        StopCoroutine("CdTime");
        StartCoroutine("CdTime");

        costRect.ResetAndUpdateAnchors();
        canGetRect.ResetAndUpdateAnchors();

        UISprite touziSpr = touziBtn.GetComponent<UISprite>();
        BoxCollider touziboxCollider = touziBtn.GetComponent<BoxCollider>();
        if (investCount == 0)
        {
            TextureToGray.ChangeToGray(touziSpr);
            touziboxCollider.enabled = false;
        }
        else
        {
            TextureToGray.ChangeToNormal(touziSpr);
            touziboxCollider.enabled = true;
        }
    }

    void ClearData()
    {
        if (UseLua("ClearData"))
            return;
        proData = null;
        oaData = null;
        investCount = 0;
    }

    /// <summary>
    /// Ends at once when the close time is 0. Otherwise it waits one second, redraws through
    /// GetCdTime and stops when the formatted remainder reads "00:00:00".
    /// </summary>
    IEnumerator CdTime()
    {
        while (true)
        {
            if (GetCloseTime() == 0)
                break;
            yield return new WaitForSeconds(1.0f);
            if (GetCdTime() == "00:00:00")
                break;
        }
    }

    //倒计时
    string GetCdTime()
    {
        string timeString = string.Empty;

        if (UseLua("GetCdTime", out timeString))
            return timeString;

        string timeStr = string.Empty;
        // CdTime stops on this returned HH:mm:ss string, not on the label text.
        int time = TimeManager.GetFitureSyn(GetCloseTime());
        timeStr = TimeManager.GetTimeString(time, LabelDescManager.GetStr("Time_TimeType"), "HH:mm:ss");
        timeLab.text = string.Format(LabelDescManager.GetStr("OA_Inveter_Tips"), "[4FCF45]" + timeStr);
        return timeStr;
    }

    int GetCloseTime()
    {
        int closeT = 0;
        if (UseLua("GetCloseTime", out closeT))
            return closeT;

        int endTime = OAPro.GetCloseTime(proData);

        return endTime;
    }
}
