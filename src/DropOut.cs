/*
 * Reads a counted run of show-message records from a packet and turns each one into a reward for
 * the drop list.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;
using System.IO;
//活动掉落相关数据

[LuaExport]
public class DropOut
{
    public int mExp = 0;
    public List<RewardGoodPro> mDropGoods = new List<RewardGoodPro>();

    public void ReadOneDropOutData(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        Debuger.Log("---- drop  count：" + iCount);
        for (int i = 0; i < iCount; i++)
        {
            ShowMsgData showMsg = new ShowMsgData();
            showMsg.ReadOneShowMsgData(br);
            RewardGoodPro tRewardPro = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetRewardByShowData(showMsg);
            // Records that UserDataManager cannot map to a reward are skipped, so the list can end
            // up shorter than the count. The list is appended to and never cleared here.
            if (tRewardPro != null)
            {
                mDropGoods.Add(tRewardPro);
            }
        }
    }
}
