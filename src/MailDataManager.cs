/*
 * Holds the mail list built from server packets and applies later updates to it. MailInit clears
 * the list and reads a change block. MailChange appends one MailData per record, built by
 * ReadOneMailData. ReceiveReward, ReceiveRewardMany and MailDelete read mail ids and act on the
 * first mail in the list with each id.
 */
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class MailDataManager {
    public List<MailData> mMailList = new List<MailData>();

    public void MailInit(BinaryReader br) {
        mMailList.Clear();
        MailChange(br);
    }

    /// <summary>
    /// Records are appended without checking ids, so a mail id sent twice appears twice in the
    /// list.
    /// </summary>
    public void MailChange(BinaryReader br) {
        int nTotal = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(nTotal)) {
            return;
        }
        for (int i = 0; i < nTotal; ++i) {
            MailData md = ReadOneMailData(br);
            mMailList.Add(md);
        }
    }

    /// <summary>
    /// Wire order per mail is id (64-bit), type, title, create time, read flag, receive flag, a
    /// counted list of description strings, and then a counted list of reward goods strings.
    /// </summary>
    public MailData ReadOneMailData(BinaryReader br) {
        MailData md = new MailData();
        md.tMailId = br.ReadInt64();
        md.tType = br.ReadInt32();
        md.tTitle = PacketManager.Instance.GetString(br);
        md.tCreateUT = br.ReadInt32();
        md.tReadFlag = (ReadFlag)br.ReadInt32();
        md.tIsReceive = (ReceiveFlag)br.ReadInt32();
        int descTotal = br.ReadInt32();
        for (int j = 0; j < descTotal; j++) {
            string desc = PacketManager.Instance.GetString(br);
            md.mDescList.Add(desc);
        }
        int rewardTotal = br.ReadInt32();
        for (int j = 0; j < rewardTotal; ++j) {
            Goods goods = new Goods();
            string goodsStr = PacketManager.Instance.GetString(br);
            goods.GetFromString(goodsStr);
            Debuger.Log("goodsStr: " + goods.ToString());
            // Each parsed Goods is turned into a reward entry through DownLoadDataManager, with
            // both flags passed as SYS_FALSE.
            RewardGoodPro rgp = DownLoadDataManager.Instance.CreateRewardPro(goods, BoolEnum.SYS_FALSE, BoolEnum.SYS_FALSE);
            md.mRewardDataList.Add(rgp);
        }
        Debuger.Log("新邮件 id: " + md.tMailId + " 附件数量： " + rewardTotal + " 动态数据数量: " + descTotal);
        return md;
    }

    public void ReceiveReward(BinaryReader br) {
        long id = br.ReadInt64();
        // List.Find returns null when no mail matches, so an unknown id is silently ignored.
        MailData md = mMailList.Find(o => {
            return o.tMailId == id;
        });
        if (md != null) {
            md.tIsReceive = ReceiveFlag.HAS_RECEIVE;
        }
    }

    public void ReceiveRewardMany(BinaryReader br) {
        int nMailCount = br.ReadInt32();
        for (int i = 0; i < nMailCount; ++i) {
            long id = br.ReadInt64();
            MailData md = mMailList.Find(o => {
                return o.tMailId == id;
            });
            if (md != null) {
                md.tIsReceive = ReceiveFlag.HAS_RECEIVE;
                // Unlike the single-mail ReceiveReward, the batch form also marks each found mail
                // as read.
                md.tReadFlag = ReadFlag.HAS_READ;
            }
        }
    }

    public void MailDelete(BinaryReader br) {
        int nCount = br.ReadInt32();
        for (int i = 0; i < nCount; ++i) {
            long id = br.ReadInt64();
            // Only the first mail with a matching id is removed per id read.
            MailData md = mMailList.Find(o => {
                return o.tMailId == id;
            });
            if (md != null) {
                mMailList.Remove(md);
            }
        }
    }
}
