/*
 * Parses server packets into public fields and collections that stay on the instance. The packets
 * cover rewards, plot and guide triggers, user switches, notices, push status, reward choices and
 * pop-up panels. Each reader consumes its fields in a fixed order, so a call must start at the
 * first byte of its packet body and leaves the stream just past it. Map-backed data comes in
 * init/change pairs: the INIT handler clears the map, and the CHANGE handler merges entries into
 * it, updating existing objects in place. Notices are only enqueued here.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

[LuaExport]
[LuaExport]
public class NormalDataManager
{
    public int miRewardId = 0;
    public int mPlotId = 0;
    public string strName = null;
    public int mGuideId = 0;

    /// <summary>
    /// mEventNameStr and mEventDescStr are filled together by APPS_FLAYERS_TRACKING and stay null
    /// until that packet arrives.
    /// </summary>
    public string mEventNameStr = null;
    public string mEventDescStr = null;

    //=====================================
    public Dictionary<SwitchTypeEnum, UserSwitch> mUserSwitchMap = new Dictionary<SwitchTypeEnum, UserSwitch>();

    //=====================================
    public Queue<SysNotice> mSysNotice = new Queue<SysNotice>();
    /// <summary>
    /// FIFO of plain notice strings, one per SYS_TIME_NOTICE_SC_CHANGE packet, kept apart from the
    /// typed SysNotice queue.
    /// </summary>
    public Queue<string> mTimeNotice = new Queue<string>();

    /// <summary>
    /// Keyed by push id; PUSHINFO_SC_INIT rebuilds it and PUSHINFO_SC_CHANGE merges into it.
    /// </summary>
    public Dictionary<int, PushInfo> mPushInfoMap = new Dictionary<int, PushInfo>();
    /// <summary>
    /// Rebuilt from scratch by each GET_REWARD_LIST, in stream order.
    /// </summary>
    public List<RewardGoodPro> mChooseRewardList = new List<RewardGoodPro>();
    /// <summary>
    /// Keyed by panel id; POP_PANNEL_SINGLE_INIT rebuilds it and POP_PANNEL_SINGLE_CHANGE merges
    /// into it.
    /// </summary>
    public Dictionary<int, PopPanel> mPopPanelMap = new Dictionary<int, PopPanel>();
    //===================================================

    public void ReadRewardId(BinaryReader br)
    {
        miRewardId = br.ReadInt32();
    }

    public void ReadPlotId(BinaryReader br)
    {
        // Only assigned here, so the field holds the most recent plot id received, even if the
        // same plot was triggered before.
        mPlotId = br.ReadInt32();
        Debuger.Log("你触发了剧情：" + mPlotId, Color.yellow);
    }

    public void ReadGuideId(BinaryReader br)
    {
        mGuideId = br.ReadInt32();
        Debuger.Log("触发了引导:" + mGuideId, Color.red);
    }   
    //======================================================================================

    public void ReadUserSwitchPack(BinaryReader br, UserSwitch tagUserSwitch)
    {
        // Reads exactly one Int32 and casts it to BoolEnum; the cast does not check that the value
        // is a defined member.
        tagUserSwitch.tSwitchState = (BoolEnum)br.ReadInt32();
    }

    /// <summary>
    /// Fills the map passed in rather than mUserSwitchMap, so the caller chooses the target. Wire
    /// format: an Int32 count, then for each entry an Int32 switch type followed by an Int32 state.
    /// </summary>
    public void InitUserSwitchData(BinaryReader br, Dictionary<SwitchTypeEnum, UserSwitch> tagUserSwitchMap)
    {
        // Cleared before the count is read, so an early return still leaves the map empty.
        tagUserSwitchMap.Clear();
        int iCount = br.ReadInt32();
        // When CheckCount returns true, no entries are read and the map stays empty.
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        Debuger.Log("InitUserSwitchData iCount " + iCount, Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            UserSwitch tUserSwitch = new UserSwitch();
            tUserSwitch.tSwitchTypeId = (SwitchTypeEnum)br.ReadInt32();
            ReadUserSwitchPack(br, tUserSwitch);
            // Indexer assignment, so a repeated switch type replaces the earlier entry instead of
            // throwing.
            tagUserSwitchMap[tUserSwitch.tSwitchTypeId] = tUserSwitch;
            Debuger.Log("InitUserSwitchData tSwitchTypeId " + tUserSwitch.tSwitchTypeId,Color.yellow) ;
            Debuger.Log("InitUserSwitchData tSwitchState " + tUserSwitch.tSwitchState ,Color.yellow)   ;
        }
    }

    //=====================================
    public void ChangeUserSwitchData(BinaryReader br)
    {
        // Reads a single switch as type then state, both Int32, and applies it to mUserSwitchMap.
        SwitchTypeEnum tSwitchTypeId = (SwitchTypeEnum)br.ReadInt32();
        BoolEnum tSwitchState = (BoolEnum)br.ReadInt32();
        UserSwitch tUserSwitch;

        // An existing UserSwitch is mutated in place, so any reference already handed out sees the
        // new state; an unknown type gets a new entry.
        if (mUserSwitchMap.ContainsKey(tSwitchTypeId))
        {
            tUserSwitch = mUserSwitchMap[tSwitchTypeId];
        }
        else
        {
            tUserSwitch = new UserSwitch();
            tUserSwitch.tSwitchTypeId = tSwitchTypeId;
            mUserSwitchMap[tSwitchTypeId] = tUserSwitch;
        }
        tUserSwitch.tSwitchState = tSwitchState;
    }

    //========================================================
    public void ChangeSysNoticePack(BinaryReader br)
    {
        // Wire format: Int32 notice type, Int32 line count, then that many strings read through
        // PacketManager.GetString. The notice is enqueued only after all its lines are read.
        SysNotice tSysNotice = new SysNotice();
        tSysNotice.sysNoticeTypeEnum = (SysNoticeTypeEnum)br.ReadInt32();
        Debuger.Log("ChangeSysNoticePack sysNoticeTypeEnum " + tSysNotice.sysNoticeTypeEnum);
        int iCount = br.ReadInt32();
        // A count of zero or less still enqueues a notice, with no lines.
        for (int i = 0; i < iCount; i++)
        {
            string strContent = Singleton<PacketManager>.Instance.GetString(br);
            Debuger.Log("ChangeSysNoticePack strContent " + strContent);
            tSysNotice.mNoticeContent.Add(strContent);
        }
        mSysNotice.Enqueue(tSysNotice);
        Debuger.Log("ChangeSysNoticePack iCount " + iCount);
    }

    //============================ 发送定时公告
    public void SYS_TIME_NOTICE_SC_CHANGE(BinaryReader br)
    {
        // One string per packet, appended to the end of mTimeNotice.
        string strContent = Singleton<PacketManager>.Instance.GetString(br);
        mTimeNotice.Enqueue(strContent);
    }
    //特殊奖励================================================
    public void ReadPushInfoPack(BinaryReader br, PushInfo tagPushInfo)
    {
        // Reads exactly one Int32, the status, after ReadPushInfo has already consumed the id.
        tagPushInfo.tStatus = br.ReadInt32();       
    }

    /// <summary>
    /// Shared body of PUSHINFO_SC_INIT (bClear true) and PUSHINFO_SC_CHANGE (bClear false). Wire
    /// format: an Int32 count, then for each entry an Int32 id and an Int32 status.
    /// </summary>
    public void ReadPushInfo(BinaryReader br, bool bClear=false)
    {
        if (bClear)
        {
            mPushInfoMap.Clear();            
        }
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        Debuger.Log(string.Format("ReadPushInfo iCount {0} ", iCount), Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            int tPushProId = br.ReadInt32();
            PushInfo tagPushInfo = null;
            // Existing entries are updated in place; with bClear false, ids absent from the packet
            // keep their previous status.
            if (mPushInfoMap.ContainsKey(tPushProId))
            {
                tagPushInfo = mPushInfoMap[tPushProId];               
            }
            else
            {
                tagPushInfo = new PushInfo();
                tagPushInfo.tPushProId = tPushProId;
                mPushInfoMap[tPushProId] = tagPushInfo;                
            }
            ReadPushInfoPack(br, tagPushInfo);
            Debuger.Log(string.Format("ReadPushInfo {0} {1} ", tagPushInfo.tPushProId, tagPushInfo.tStatus), Color.yellow);
        }
    }

    public void PUSHINFO_SC_INIT(BinaryReader br)
    {
        ReadPushInfo(br, true);
    }

    public void PUSHINFO_SC_CHANGE(BinaryReader br)
    {
        ReadPushInfo(br, false);
    }

    public void APPS_FLAYERS_TRACKING(BinaryReader br)
    {
        // Two strings in order, name then description, both replacing the previous values.
        mEventNameStr = Singleton<PacketManager>.Instance.GetString(br);
        mEventDescStr = Singleton<PacketManager>.Instance.GetString(br);
        Debuger.Log("APPS_FLAYERS_TRACKING mEventNameStr " +mEventNameStr, Color.yellow);
        Debuger.Log("APPS_FLAYERS_TRACKING mEventDescStr " + mEventDescStr ,Color.yellow);
    }
    /// <summary>
    /// Wire format: an Int32 count followed by that many ShowMsgData records. Each record is
    /// converted to a RewardGoodPro through the user data manager's mShowMsgDataManager and
    /// appended.
    /// </summary>
    public void GET_REWARD_LIST(BinaryReader br)
    {
        int count = br.ReadInt32();
         Debuger.Log (string.Format ("GET_REWARD_LIST count = {0}", count), Color.yellow);
		// Cleared after the count is read, so the list holds only this packet's rewards.
		mChooseRewardList.Clear ();
        GlobalCalculateTool.CheckCount(count);
        for (int i = 0; i < count; i++)
        {
            ShowMsgData showMsgData = new ShowMsgData ();
            showMsgData.ReadOneShowMsgData (br);

            RewardGoodPro rewardGoodPro = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetRewardByShowData (showMsgData);
            mChooseRewardList.Add (rewardGoodPro);
        }
    }
    //=================================
    public void ReadPopPanelPack(BinaryReader br, bool isClear)
    {
        // Shared body of POP_PANNEL_SINGLE_INIT (isClear true) and POP_PANNEL_SINGLE_CHANGE
        // (isClear false); each entry is an Int32 panel id then an Int32 value.
        if (isClear)
        {
			mPopPanelMap.Clear ();
        }
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        Debuger.Log("POP_PANNEL_SINGLE_INIT iCount " + iCount, Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            int tPanelId = br.ReadInt32();
            PopPanel tagPopPanel = null;
            // Reuses the existing PopPanel for a known id and overwrites only tValue. For example,
            // a change packet carrying id 4 and value 2 sets mPopPanelMap[4].tValue to 2 and
            // leaves other panels as they were.
            if (mPopPanelMap.ContainsKey(tPanelId))
            {
                tagPopPanel = mPopPanelMap[tPanelId];     
            }
            else
            {
                tagPopPanel = new PopPanel();
                tagPopPanel.tPanelId = tPanelId;
                mPopPanelMap[tPanelId] = tagPopPanel;                
            }
            tagPopPanel.tValue = br.ReadInt32();

            Debuger.Log("POP_PANNEL_SINGLE_INIT tPanelId =" + tagPopPanel.tPanelId, Color.yellow);
            Debuger.Log("POP_PANNEL_SINGLE_INIT tValue = " + tagPopPanel.tValue, Color.yellow); 
        }
    }

    public void POP_PANNEL_SINGLE_INIT(BinaryReader br)
    {
        ReadPopPanelPack(br, true);
    }

    public void POP_PANNEL_SINGLE_CHANGE(BinaryReader br)
    {
        ReadPopPanelPack(br, false);
    }
}
