/*
 * Tracks the player's marks and the mark lucky-draw state, fed from server packets and resolved
 * against config tables in DownLoadDataManager. MarkInit and MarkChange keep mMarkDic keyed by
 * mark config id. MarkDelete removes entries from it. MarkRewardLibInit rebuilds the reward-pool
 * list with chip counts. MarkLuckyInit clears the pending reward goods and then runs
 * MarkLuckyChange, which sets the current lucky config, appends goods and sets the auto part.
 * MarkInHero works out the level-up step before its current one.
 */
using System;
using System.Collections.Generic;
using System.IO;

[Serializable]
[LuaExport]
public class MarkInSeat {
    public int tSeatId;
    public bool tIsWeakMark;
}

[Serializable]
[LuaExport]
public class MarkInHero {
    public MarkLvUpPro mNowMarkLvUpPro;
    public List<MarkInSeat> mMarkInSeat = new List<MarkInSeat>();

    /// <summary>
    /// Collects every level-up config that has the same tProfessProId and a smaller tId than the
    /// current one, and returns the last in list order. For example, if the current tId is 5 and
    /// the matching configs appear as 3 then 4, it returns 4. Returns null when there is no current
    /// config or no earlier step.
    /// </summary>
    public MarkLvUpPro FinishMarkLvUpPro {
        get {
            if (mNowMarkLvUpPro == null) {
                return null;
            }
            List<MarkLvUpPro> proList = DownLoadDataManager.Instance.mMarkLvUpProList.FindAll(
                          o => { return o.tProfessProId == mNowMarkLvUpPro.tProfessProId
                          && o.tId < mNowMarkLvUpPro.tId;
                          }
                      );
            if (proList == null) {
                return null;
            }
            if (proList.Count <= 0) {
                return null;
            }
            return proList[proList.Count - 1];
        }
    }
}

public class MarkLuckProOut {
    public MarkLuckyPro mMarkLuckyPro;
    public int mPartChipNum;
}

[LuaExport]
public class MarkDataManager {
    public Dictionary<int, Mark> mMarkDic = new Dictionary<int, Mark>();

    public List<MarkLuckProOut> mMarkLuckProOutList = new List<MarkLuckProOut>();
    public MarkLuckyPro mNowMarkLuckyPro;
    public MarkLuckyPro mAutoPart;

    public List<Goods> mWaitGetRewardGoods = new List<Goods>();

    public void MarkInit(BinaryReader br) {
        mMarkDic.Clear();
        MarkChange(br);
    }

    public void MarkChange(BinaryReader br) {
        DownLoadDataManager ddMgr = DownLoadDataManager.Instance;
        int markTotal = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(markTotal)) {
            return;
        }
        for (int i = 0; i < markTotal; ++i) {
            Mark mark = null;
            int markId = br.ReadInt32();
            int markNum = br.ReadInt32();
            // Both integers are read before the config check, so skipping an unknown id still
            // leaves the stream aligned for the next record.
            if (!ddMgr.mMarkProDic.ContainsKey(markId)) {
                continue;
            }
            // An existing Mark object is updated in place rather than replaced.
            if (mMarkDic.ContainsKey(markId)) {
                mark = mMarkDic[markId];
            }
            else {
                mark = new Mark();
                mMarkDic[markId] = mark;
            }
            mark.mMarkPro = ddMgr.mMarkProDic[markId];
            mark.tNum = markNum;
        }
    }

    public void MarkDelete(BinaryReader br) {
        int nCount = br.ReadInt32();
        for (int i = 0; i < nCount; ++i) {
            int markProId = br.ReadInt32();
            if (!this.mMarkDic.ContainsKey(markProId)) {
                Debuger.LogError("MarkDelete markProId not found, markProId = " + markProId);
                continue;
            }
            this.mMarkDic.Remove(markProId);
        }
    }

    public void MarkLuckyInit(BinaryReader br) {
        this.mWaitGetRewardGoods.Clear();
        this.MarkLuckyChange(br);
    }

    public void MarkRewardLibInit(BinaryReader br) {
        DownLoadDataManager ddMgr = DownLoadDataManager.Instance;
        mMarkLuckProOutList.Clear();
        int nTotal = br.ReadInt32();
        // Pool entries whose id is missing from config are logged and dropped, so the list can be
        // shorter than nTotal.
        for (int i = 0; i < nTotal; ++i) {
            int proId = br.ReadInt32();
            int partChipNum = br.ReadInt32();
            if (ddMgr.mMarkLuckyProDic.ContainsKey(proId)) {
                MarkLuckProOut outTemp = new MarkLuckProOut();
                outTemp.mMarkLuckyPro = ddMgr.mMarkLuckyProDic[proId];
                outTemp.mPartChipNum = partChipNum;
                mMarkLuckProOutList.Add(outTemp);
            }
            else {
                Debuger.LogError("MarkRewardLibInit MarkLuckyPro not found, proId = " + proId);
            }
        }
    }

    public void MarkLuckyChange(BinaryReader br) {
        int nMarkLuckyProId = br.ReadInt32();
        // When the id is unknown, mNowMarkLuckyPro keeps its previous value.
        if (!DownLoadDataManager.Instance.mMarkLuckyProDic.ContainsKey(nMarkLuckyProId)) {
            Debuger.LogError("MarkLuckyChange MarkLuckyPro not found,MarkLuckyProId  = " + nMarkLuckyProId);
        }
        else {
            mNowMarkLuckyPro = DownLoadDataManager.Instance.mMarkLuckyProDic[nMarkLuckyProId];
        }

        int goodsTotal = br.ReadInt32();
        // On this early return the trailing part id is not read, so mAutoPart keeps its previous
        // value.
        if (GlobalCalculateTool.CheckCount(goodsTotal)) {
            return;
        }
        for (int i = 0; i < goodsTotal; ++i) {
            Goods goods = new Goods();
            string goodsStr = PacketManager.Instance.GetString(br);
            // Only goods for which GetFromString returns true are queued. Others are discarded.
            bool isBase = goods.GetFromString(goodsStr);
            if (isBase) {
                this.mWaitGetRewardGoods.Add(goods);
            }
        }
        int partId = br.ReadInt32();
        // TryGetValue sets mAutoPart to null when the part id is not in the config.
        DownLoadDataManager.Instance.mMarkLuckyProDic.TryGetValue(partId, out mAutoPart);
    }
}
