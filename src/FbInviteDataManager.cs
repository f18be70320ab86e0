/*
 * Keeps share and invite progress read from packets: a share count with a reward flag, and a list
 * of invite entries with reward-claimed flags.
 */
using System.Collections.Generic;
using System.IO;


public class FBInviteData
{
    public int tInviteProId;
    public bool tIsGetReward;
}


public class FBInviteDataManager
{
    public int tInvatePeople = 0;
    public int tFbShareNum = 0;
    public bool tIsFbReward = false;

    public List<FBInviteData> mFBInviteDataList = new List<FBInviteData>();

    public void FBShareDataInit(BinaryReader br)
    {
        this.tFbShareNum = br.ReadInt32();
        // Only a value of exactly 1 counts as true; any other int gives false.
        this.tIsFbReward = br.ReadInt32() == 1;
        Debuger.LogError(tFbShareNum + " " + tIsFbReward);
    }

    /// <summary>
    /// With isNeedClean set, the list is rebuilt from the packet. Without it, entries merge by
    /// tInviteProId: a known ID gets its flag updated and a new ID is appended. Example: the list
    /// {5: false} and packet entry (5, 1) give {5: true} with no duplicate.
    /// </summary>
    public void FBInvateDataInit(BinaryReader br, bool isNeedClean)
    {
        if (isNeedClean)
        {
            mFBInviteDataList.Clear();
        }
        tInvatePeople = br.ReadInt32();
        int iCount = br.ReadInt32();
        if (isNeedClean)
        {
            mFBInviteDataList.Clear();
        }
        for (int i = 0; i < iCount; i++)
        {
            int proId = br.ReadInt32();
            bool tIsGetReward = br.ReadInt32() == 1;
            FBInviteData tmpData = mFBInviteDataList.Find(o => o.tInviteProId == proId);
            if (tmpData == null)
            {
                tmpData = new FBInviteData();
                tmpData.tInviteProId = proId;
                mFBInviteDataList.Add(tmpData);
            }
            tmpData.tIsGetReward = tIsGetReward;
            Debuger.Log("isGetReward:" + tIsGetReward);
        }
    }
}
