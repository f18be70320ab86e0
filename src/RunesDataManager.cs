/*
 * Holds the player's rune inventory and rune reward lists, decoded from server packets read
 * through a BinaryReader. Template ids are resolved through DownLoadDataManager's rune
 * dictionaries. Each packet is a 32-bit count followed by fixed-size records. The Init methods
 * clear their list first, while ChanteRunesDataList and RunesDataPack upsert by rune id, so later
 * packets merge into mRunesDataList. HeroRunesWearCharnge points hero rune seats at entries of
 * that list, and GetBagRunes subtracts those equipped entries to leave the unequipped runes.
 */
using System.Collections.Generic;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;

public class RunesDataManager  {
    public List<RunesBasePro> mRewardRunesBaseProList = new List<RunesBasePro>();
    public int mRunesExp;
    public List<RunesData> mRewardRunesDataoList = new List<RunesData>();
    public List<RunesPro> mQuickExchangeRewardList = new List<RunesPro>();
    public CommonColorTypeEnum tRuneDecomposeType;
    public List<RunesData> mRunesDataList = new List<RunesData>();
    public RunesDataManager() {
    }
    //处理符文数据

    public int GetRunesNum(int runesId) {
        var runesLevelData = mRunesDataList.FindAll(o =>
        {
            return o.mRunesPro.tRunesId == runesId;
        });
        if (runesLevelData == null || runesLevelData.Count == 0) return 0;
        else return runesLevelData.Count;
    }
    /// <summary>
    ///     战斗用列表
    /// </summary>
    /// <returns></returns>
    public List<RunesData> GetBagRunes() {
        // Works on a copy, so mRunesDataList itself is not changed. Each rune seated on any hero
        // in mHeroMap is removed, which relies on seats holding entries taken from mRunesDataList,
        // as HeroRunesWearCharnge sets them.
        List<RunesData> runesList = new List<RunesData>(mRunesDataList);
        foreach (HeroData heroData in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values) {
            foreach (RunesSeat runesSeat in heroData.mRunesSeatList) {
                if (runesSeat.mRunesData != null) {
                    runesList.Remove(runesSeat.mRunesData);
                }
            }
        }
        return runesList;
    }
    public Dictionary<int, RunesData> GetRunesDataDictionary() {
        Dictionary<int, RunesData> runesDataDictionary = new Dictionary<int, RunesData>();
        // If two entries share a tRunesId, the later one in mRunesDataList wins.
        foreach (RunesData runesData in mRunesDataList) {
            runesDataDictionary[runesData.tRunesId] = runesData;
        }
        return runesDataDictionary;
    }
    public void InitRewardRunesBaseProList(BinaryReader br) {
        mRewardRunesBaseProList.Clear();
        // Layout is a count, then that many template ids, then one trailing int for mRunesExp.
        // Unknown ids are logged and skipped, and the trailing read still happens.
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            int iProId = br.ReadInt32();
            if (!DownLoadDataManager.Instance.mRunesBaseProDic.ContainsKey(iProId)) {
                UnityEngine.Debug.LogError("InitRewardRunesBaseProList unesBasePro not found, proId = " + iProId);
                continue;
            }
            mRewardRunesBaseProList.Add(DownLoadDataManager.Instance.mRunesBaseProDic[iProId]);
        }
        mRunesExp = br.ReadInt32();
    }
    public void InitRewardRunesDataoList(BinaryReader br) {
        mRewardRunesDataoList.Clear();
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            RunesDataPack(br, mRewardRunesDataoList);
        }
    }
    //符有系统

    public void InitRunesDataList(BinaryReader br) {
        mRunesDataList.Clear();
        // Clearing first turns the upsert in ChanteRunesDataList into a full replacement; calling
        // ChanteRunesDataList alone merges changes into the existing list.
        ChanteRunesDataList(br);
    }

    public void ChanteRunesDataList(BinaryReader br) {
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            RunesDataPack(br, mRunesDataList);
        }
    }
    public void RunesDataPack(BinaryReader br, List<RunesData> runesDataList) {
        // Each record is four ints: rune id, template id, level and exp. All four are read before
        // the template check, so a skipped record does not shift the next one.
        int iRunesId = br.ReadInt32();
        int iProId = br.ReadInt32();
        int iLv = br.ReadInt32();
        int iExp = br.ReadInt32();
        if (!DownLoadDataManager.Instance.mRunesProDic.ContainsKey(iProId)) {
            UnityEngine.Debug.LogError("RunesDataPack runesProId not found proID = " + iProId);
            return;
        }
        // Upsert by tRunesId: an existing entry is updated in place, so references held elsewhere,
        // such as hero seats, keep pointing at current data. Example: id 7 at level 2 followed by
        // a record for id 7 at level 3 leaves that same object at level 3.
        RunesData data = runesDataList.Find(o =>
        {
            return o.tRunesId == iRunesId;
        });
        if (data == null) {
            data = new RunesData();
            runesDataList.Add(data);
        }
        data.tRunesId = iRunesId;
        data.mRunesPro = DownLoadDataManager.Instance.mRunesProDic[iProId];
        data.tLv = iLv;
        data.tExp = iExp;
    }

    //  符文改变
    public void DeleteRunesData(BinaryReader br) {
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            int iRunesId = br.ReadInt32();
            // Ids not in the list are logged and skipped; each found entry is removed from
            // mRunesDataList.
            RunesData data = mRunesDataList.Find(o =>
            {
                return o.tRunesId == iRunesId;
            });
            if (data == null) {
                UnityEngine.Debug.LogError("DeleteRunesData runesData not found, runesId = " + iRunesId);
                continue;
            }
            mRunesDataList.Remove(data);
        }
    }

    public void ChangeRunesTroopData(BinaryReader br, bool isSelf) {
    }

    public void InitRunesQuickRewardData(BinaryReader br) {
        mQuickExchangeRewardList.Clear();
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            int iProId = br.ReadInt32();
            if (!DownLoadDataManager.Instance.mRunesProDic.ContainsKey(iProId)) {
                UnityEngine.Debug.LogError("RunesInitQuickRewardData RunesPro not found, runesProId = " + iProId);
                continue;
            }
            mQuickExchangeRewardList.Add(DownLoadDataManager.Instance.mRunesProDic[iProId]);
        }
    }
    public void AutoPartSet(BinaryReader br) {
        // The int is cast to CommonColorTypeEnum without a range check.
        tRuneDecomposeType = (CommonColorTypeEnum)br.ReadInt32();
        UnityEngine.Debug.LogError(tRuneDecomposeType);
    }

    public void IntProChange(BinaryReader br) {
        // Every IntPro is reset to tDefaultValue first, so any id left out of this packet reverts
        // to its default. Example: ids 1 and 2 with default 0 and a packet holding only (1, 5)
        // leave id 1 at 5 and id 2 at 0.
        var _enum = DownLoadDataManager.Instance.intDic.GetEnumerator();
        while (_enum.MoveNext()) {
            _enum.Current.Value.tValue = _enum.Current.Value.tDefaultValue;
        }
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            // Each entry is an id/value pair, and both ints are read before the lookup, so an
            // unknown id does not misalign the stream.
            int iIntProId = br.ReadInt32();
            int iIntProValue = br.ReadInt32();
            IntPro intPro = GlobalCommonFunc.GetValue(
                                DownLoadDataManager.Instance.intDic, iIntProId, true);
            if (intPro != null) {
                intPro.tValue = (ObscuredInt)iIntProValue;
                Debuger.Log("intProId = " + iIntProId + " intProValue = " + iIntProValue);
            } else {
                Debuger.LogError("IntProChange IntPro not found, id = " + iIntProId);
            }
        }
    }
    public void HeroRunesWearCharnge(BinaryReader br,Dictionary<int, HeroData> mHeroMap,List<RunesData>mRunesDataList) {
        int iChangeNum = br.ReadInt32();
        for (int i = 0; i < iChangeNum; i++) {
            int iHeroId = br.ReadInt32();
            // Per hero, the packet carries the hero id followed by exactly
            // CustomData.heroWearRunesMax rune ids, one per seat.
            HeroData heroData = GlobalCommonFunc.GetValue(mHeroMap, iHeroId, true);
            if (heroData == null) {
                Debuger.LogError("HeroRunesWearCharnge heroData not found ,heroId = " + iHeroId);
            }
            for (int j = 0; j < CustomData.heroWearRunesMax; j++) {
                // Seat ids are read even when the hero is missing, so the next hero's record
                // starts at the right offset.
                int runesid = br.ReadInt32();
                if (heroData == null) {
                    continue;
                }
                // The seat is cleared before the lookup, so an id of 0, or an id not in
                // mRunesDataList, leaves it empty. mRunesSeatList must hold at least
                // heroWearRunesMax seats.
                heroData.mRunesSeatList[j].mRunesData = null;
                if (runesid == 0) {
                    continue;
                }
                heroData.mRunesSeatList[j].mRunesData = mRunesDataList.Find(o =>
                {
                    return o.tRunesId == runesid;
                });
                if (heroData.mRunesSeatList[j].mRunesData == null) {
                    Debuger.LogError("HeroRunesWearCharnge runesData is null heroId = " + iHeroId +
                        " runesId = " + runesid + " seatId = " + j);
                }
            }
        }
    }
}
