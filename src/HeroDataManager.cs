/*
 * Keeps the client's copy of the player's heroes and special skills in step with binary server
 * packets, and lets a Lua handler take over some queries. Each packet handler reads fields from a
 * BinaryReader in a fixed order, so the reads must match the packet layout exactly. Heroes are
 * held in two dictionaries, one keyed by hero id and one by mHeroProId. Every handler that can
 * change mHeroProId removes the old key before adding the new one. Battle effect changes keep
 * mLastmBattleEffect as a snapshot, so a later packet can tell whether a hero's power rose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LuaInterface;
using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class HeroDataManager
{
    /// <summary>
    /// Heroes keyed by server hero id; most handlers index it directly, so an id missing from it
    /// throws KeyNotFoundException.
    /// </summary>
    public Dictionary<int, HeroData> mHeroMap = new Dictionary<int, HeroData>();
    /// <summary>
    /// The same HeroData objects keyed by mHeroProId; if two heroes share a proId, the one written
    /// last holds the key.
    /// </summary>
    public Dictionary<int, HeroData> mHeroProIdMap = new Dictionary<int, HeroData>();
    /// <summary>
    /// Special skills keyed by tSpSkillProID, so a new entry for an existing proID replaces the old
    /// one.
    /// </summary>
    public Dictionary<int, UserSpSkill> mUserSpSkill = new Dictionary<int, UserSpSkill>();
    public HeroCombineEffectManager mHeroCombineEffectManager = new HeroCombineEffectManager();
    /// <summary>
    /// Hero ids with no duplicates; the add and remove methods below keep it that way.
    /// </summary>
    public List<int> newHeroIdList = new List<int>();

    /// <summary>
    /// Written only by HeroLvUp among the code here.
    /// </summary>
    public int mUpHeroId;
    public int mUpHeroLv;
    public int mBreadValue;

    public int thisChagerHeroId = 0;

    public LuaHander mhander;

    public HeroDataManager()
    {        
        // The handler is bound to this instance so Lua overrides such as
        // highestBattleEffectHeroList can read its maps.
        mhander = LuaHander.GetInstance("Data/HeroDataManagerLua", this);
    }

    ~HeroDataManager()
    {        
        mhander.Dispose();
    }

    public HeroData GetMainHero()
    {
        // Throws when the current main hero id has not been loaded into mHeroMap yet.
        return mHeroMap[Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId];
    }

    public void AddNewHeroId(int id)
    {
        // The hint check runs only when the list actually changes, not when the id is added again.
        if (!newHeroIdList.Contains(id))
        {
            newHeroIdList.Add(id);
            HintManager.Instance.HeroCheck();
        }
    }

    public void RemoveNewHeroId(int id)
    {
        if (newHeroIdList.Contains(id))
        {
            newHeroIdList.Remove(id);
            HintManager.Instance.HeroCheck();
        }
    }

    public List<HeroData> highestBattleEffectHeroList()
    {
        List<HeroData> list;
        // When the Lua script handles the call, its list is returned as is and the C# sort below
        // is skipped.
        if (mhander.UseLua("highestBattleEffectHeroList", out list))
            return list;
        List<HeroData> tempList = new List<HeroData>(mHeroMap.Values);
        // The sort works on a copy, so the dictionary's order is untouched; SortByBattleEffect
        // puts the highest power first.
        tempList.Sort(SortByBattleEffect);
        // Takes at most four heroes; for example, three heroes give all three and six heroes give
        // the top four.
        if (tempList.Count >= 4)
        {
            return tempList.GetRange(0, 4);
        }
        else
        {
            return tempList.GetRange(0, tempList.Count);
        }
    }

    public void ClearNewHeroList()
    {
        newHeroIdList.Clear();
        HintManager.Instance.HeroCheck();
    }

    /// <summary>
    /// Orders by mBattleEffect, highest first: effects 500, 900 and 700 sort as 900, 700, 500. A
    /// null on either side counts as equal.
    /// </summary>
    private int SortByBattleEffect(HeroData a, HeroData b)
    {
        if (a != null && b != null)
        {
            if (a.mBattleEffect < b.mBattleEffect)
            {
                return 1;
            }
            else if (a.mBattleEffect == b.mBattleEffect)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }
        return 0;
    }

    public void HeroDataInit(BinaryReader br)
    {
        // Both maps are cleared before the count is checked, so a rejected count leaves no heroes
        // at all.
        mHeroMap.Clear();
        mHeroProIdMap.Clear();

        int iCount = br.ReadInt32();

        Debuger.Log(" HeroDataInit count:" + iCount);
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        for (int i = 0; i < iCount; i++)
        {
            HeroData tempdata = new HeroData();

            tempdata.mHeroId = br.ReadInt32();
            tempdata.ReadHeroData(br);

            // Sets the snapshot equal to the value just read, so a full load never looks like a
            // power gain.
            tempdata.mLastmBattleEffect = tempdata.mBattleEffect;

            mHeroMap[tempdata.mHeroId] = tempdata;
            mHeroProIdMap[tempdata.mHeroProId] = tempdata;
        }

    }

    public void HeroChange(BinaryReader br)
    {

        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            int heroId = br.ReadInt32();

            HeroData data = null;
            mHeroMap.TryGetValue(heroId, out data);

            if (data == null)
            {
                data = new HeroData();
                data.mHeroId = heroId;
                mHeroMap[heroId] = data;
            }

            // The old proId key is dropped before ReadHeroData because the packet can carry a new
            // proId; without this, a stale key would still point at the hero.
            mHeroProIdMap.Remove(data.mHeroProId);
            data.ReadHeroData(br);

            // Resets the snapshot, as HeroDataInit does, so this update does not trigger the
            // battle-change popup.
            data.mLastmBattleEffect = data.mBattleEffect;

            mHeroProIdMap[data.mHeroProId] = data;
        }
    }

    /// <summary>
    /// The hero moves to its new mHeroProId key. The troop reorder runs even when the hero is
    /// unknown.
    /// </summary>
    public void HERO_CHANGE_PROFESSION_PACK(BinaryReader br)
    {
        int mId = br.ReadInt32();

        if (mHeroMap.ContainsKey(mId))
        {
            HeroData data = mHeroMap[mId];
            mHeroProIdMap.Remove(data.mHeroProId);
            // The new proId follows the hero id in the packet and is read only when the hero is
            // known.
            data.mHeroProId = br.ReadInt32();
            mHeroProIdMap[data.mHeroProId] = data;
        }

        // Runs even when the id is not in mHeroMap.
        Singleton<UserDataManager>.Instance.mTroopDataManager.OrderAllTroop();
    }

    public void HERO_CHANGE_PRO_ID(BinaryReader br)
    {
        int mHeroId = br.ReadInt32();
        Common.DebugLog("HERO_SWAP_SC", "iHeroID", mHeroId);
        if (mHeroMap.ContainsKey(mHeroId))
        {
            HeroData data = mHeroMap[mHeroId];
            mHeroProIdMap.Remove(data.mHeroProId);
            data.mHeroProId = br.ReadInt32();
            mHeroProIdMap[data.mHeroProId] = data;
        }

        Singleton<UserDataManager>.Instance.mTroopDataManager.OrderAllTroop();
    }

    public void HeroDataAdd(BinaryReader br)
    {
        HeroData data = new HeroData();
        data.mHeroId = br.ReadInt32();
        data.ReadHeroData(br);
        // Overwrites any hero already stored under the same id or proId.
        mHeroMap[data.mHeroId] = data;
        mHeroProIdMap[data.mHeroProId] = data;
    }

    public void HeroDataChangeUp(BinaryReader br)
    {
        int id = br.ReadInt32();
        if (mHeroMap.ContainsKey(id))
        {
            HeroData data = mHeroMap[id];
            data.ReadHeroUpPack(br);
        }
    }

    public void HeroDataRemove(BinaryReader br)
    {
        int id = br.ReadInt32();

        // The id must be in mHeroMap; the proId is read first because it is needed to remove the
        // second map's entry.
        HeroData data = mHeroMap[id];
        int mProId = data.mHeroProId;
        mHeroMap.Remove(id);
        mHeroProIdMap.Remove(mProId);
    }

    /// <summary>
    /// Does the same as HeroUpLvSpSkill: reads one proID and level pair and replaces the entry
    /// stored under that proID.
    /// </summary>
    public void HeroGetSpSkill(BinaryReader br)
    {
        UserSpSkill data = new UserSpSkill();
        data.tSpSkillProID = br.ReadInt32();
        data.tSpSkillLv = br.ReadInt32();

        mUserSpSkill[data.tSpSkillProID] = data;
    }

    public void HeroUpLvSpSkill(BinaryReader br)
    {
        UserSpSkill data = new UserSpSkill();
        data.tSpSkillProID = br.ReadInt32();
        data.tSpSkillLv = br.ReadInt32();

        mUserSpSkill[data.tSpSkillProID] = data;
    }

    public void InitHeroSpSkill(BinaryReader br)
    {
        // Cleared before the count check, so a rejected count leaves the player with no special
        // skills.
        mUserSpSkill.Clear();

        int iCount = br.ReadInt32();

        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        for (int i = 0; i < iCount; i++)
        {
            UserSpSkill data = new UserSpSkill();

            data.tSpSkillProID = br.ReadInt32();
            data.tSpSkillLv = br.ReadInt32();

            mUserSpSkill[data.tSpSkillProID] = data;
        }
    }

    public void HeroLvUp(BinaryReader br)
    {
        mUpHeroId = br.ReadInt32();
        mUpHeroLv = br.ReadInt32();
    }

    public void HeroSoulStarInitPack(BinaryReader br)
    {
        int iCount = br.ReadInt32();

        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        for (int i = 0; i < iCount; i++)
        {
            int heroId = br.ReadInt32();

            // Each hero id must already be loaded, so this packet has to arrive after the hero
            // list.
            HeroData data = mHeroMap[heroId];

            data.mGradeExp = br.ReadInt32();
            data.tStarMapId = br.ReadInt32();

            int lineCount = br.ReadInt32();
            // The hero's soul map is cleared before its line count is checked, so a rejected count
            // leaves it empty.
            data.mHeroSoulMap.Clear();

            if (GlobalCalculateTool.CheckCount(lineCount))
            {
                // This return leaves the whole method, so no later hero in the packet is read.
                return;
            }

            for (int j = 0; j < lineCount; j++)
            {
                int tempLineId = br.ReadInt32();
                int tempPointId = br.ReadInt32();

                data.mHeroSoulMap[tempLineId] = tempPointId;
            }
        }
    }

    public void HeroStarMapUpPack(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        Debuger.Log("HeroStarMapUpPack iHeroId " + heroId);
        HeroData data = mHeroMap[heroId];

        data.tStarMapId = br.ReadInt32();

        // Clears every line and point entry and reads none back from this packet.
        data.mHeroSoulMap.Clear();
    }

    public void HeroChangeStarLinePack(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        Debuger.Log("HeroChangeStarLinePack iHeroId " + heroId);
        HeroData data = mHeroMap[heroId];

        data.tStarMapId = br.ReadInt32();

        Debuger.Log("HeroChangeStarLinePack iHeroId " + data.tStarMapId);

        int tempLineId = br.ReadInt32();
        int tempPointId = br.ReadInt32();

        // Sets the point of a single line; entries for other lines stay as they were.
        data.mHeroSoulMap[tempLineId] = tempPointId;
    }

    public void HeroGradeAddExpPack(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        Debuger.Log("HeroGradeAddExpPack iHeroId " + heroId);
        HeroData data = mHeroMap[heroId];

        data.mGrade = br.ReadInt32();

        data.mGradeExp = br.ReadInt32();
    }


    public void HERO_SC_CHANGE_SOUL_MAP(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        HeroData data = mHeroMap[heroId];

        int lineCount = br.ReadInt32();

        Debuger.Log("HERO_SC_CHANGE_SOUL_MAP iHeroId iCount" + heroId + " " + lineCount, Color.yellow);

        // Replaces the whole soul map with the pairs in the packet; a line count of zero leaves it
        // empty.
        data.mHeroSoulMap.Clear();

        for (int j = 0; j < lineCount; j++)
        {
            int tempLineId = br.ReadInt32();
            int tempPointId = br.ReadInt32();

            data.mHeroSoulMap[tempLineId] = tempPointId;
        }

    }

    #region 英雄各种战斗力变化 弹窗
    public void HERO_SC_CHANGE_HERO_BATTLE(BinaryReader br)
    {
        int heroId = br.ReadInt32();

        Debuger.Log("HERO_SC_CHANGE_HERO_BATTLE " + heroId);

        HeroData data = mHeroMap[heroId];

        // Compares with the snapshot that GetChangeHeroFightAttPack took, so that packet must be
        // handled first. For example, last 1200 and now 1350 shows the popup, while 1100 does not.
        if (data.mBattleEffect > data.mLastmBattleEffect)
        {
            // Written through the UserDataManager's hero manager so the view opened by the message
            // can read which hero changed.
            Singleton<UserDataManager>.Instance.mHeroDataManager.thisChagerHeroId = data.mHeroId;
            Singleton<PacketManager>.Instance.SendMssgToView(Opcodes.HERO_SC_HERO_BATTLE_CHANGER, true);
        }
    }

    public void GetChangeHeroFightAttPack(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        Debuger.Log("GetChangeHeroFightAttPack " + heroId);

        HeroData data = mHeroMap[heroId];

        // Snapshots the old power before the new attributes overwrite mBattleEffect.
        data.mLastmBattleEffect = data.mBattleEffect;

        data.ReadHeroFightAttPack(br);
    }
    #endregion
    public void HERO_SC_SOUL_DEL(BinaryReader br)
    {
        int heroId = br.ReadInt32();

        Debuger.Log("GetChangeHeroFightAttPack " + heroId);

        HeroData data = mHeroMap[heroId];

        data.mHeroSoulMap.Clear();
    }

    #region ================ 英雄技能相关 =======================
    /// <summary>
    /// Reads an id then a level; callers read the skill type first, because it comes before these
    /// two values in the packet.
    /// </summary>
    public void ReadSkillPack(BinaryReader br, SkillData tagSkillData)
    {
        tagSkillData.mId = br.ReadInt32();
        tagSkillData.mLevel = br.ReadInt32();
    }

    public void HERO_SKILL_INIT_SC(BinaryReader br)
    {
        int heroCount = br.ReadInt32();
        Debuger.Log("HERO_SKILL_INIT_SC iCount " + heroCount, Color.yellow);

        if (GlobalCalculateTool.CheckCount(heroCount))
        {
            return;
        }

        for (int i = 0; i < heroCount; i++)
        {
            int heroId = br.ReadInt32();

            HeroData data = mHeroMap[heroId];

            // Each listed hero's skills are replaced as a whole; a hero not listed keeps the
            // skills it had.
            data.mHeroSkill.Clear();

            int sklCount = br.ReadInt32();

            if (GlobalCalculateTool.CheckCount(sklCount))
            {
                return;
            }

            for (int j = 0; j < sklCount; j++)
            {
                SkillData temp = new SkillData();
                temp.mSkillTypeEnum = (SkillTypeEnum)br.ReadInt32();
                ReadSkillPack(br, temp);

                // SetData needs the hero's mColor, so hero data must be loaded before skills.
                temp.SetData((int)data.mColor);

                data.mHeroSkill[temp.mSkillTypeEnum] = temp;
            }
        }
    }

    public void HERO_ADD_SKILL_SC(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        HeroData data = mHeroMap[heroId];
        Debuger.Log("HERO_ADD_SKILL_SC iHeroId " + heroId, Color.yellow);
        int iCount = br.ReadInt32();

        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        for (int i = 0; i < iCount; i++)
        {
            SkillTypeEnum type = (SkillTypeEnum)br.ReadInt32();

            SkillData tempSkillData = null;

            // An existing SkillData for the type is updated in place, so any code still holding
            // that object sees the new values.
            if (data.mHeroSkill.ContainsKey(type))
            {
                tempSkillData = data.mHeroSkill[type];
            }
            else
            {
                tempSkillData = new SkillData();
                tempSkillData.mSkillTypeEnum = type;
                data.mHeroSkill[type] = tempSkillData;
            }

            ReadSkillPack(br, tempSkillData);

            tempSkillData.SetData((int)data.mColor);
            data.mHeroSkill[tempSkillData.mSkillTypeEnum] = tempSkillData;
        }
    }

    public void HERO_CHANGE_SKILL_SC(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        HeroData data = mHeroMap[heroId];
        Debuger.Log("HERO_CHANGE_SKILL_SC iHeroId " + heroId, Color.yellow);

        SkillTypeEnum tempEnum = (SkillTypeEnum)br.ReadInt32();

        // The skill type must already exist on the hero; the indexer throws if it does not.
        SkillData tempSkill = data.mHeroSkill[tempEnum];

        ReadSkillPack(br, tempSkill);

        tempSkill.SetData((int)data.mColor);


        // SkillCopy receives the updated skill together with its hero.
        SkillData.SkillCopy(tempSkill, data);
    }

    public void HERO_SC_INIT_BREAKTHROUGH(BinaryReader br)
    {
        int heroCount = br.ReadInt32();

        if (GlobalCalculateTool.CheckCount(heroCount))
        {
            return;
        }

        for (int i = 0; i < heroCount; i++)
        {
            int heroId = br.ReadInt32();
            HeroData data = mHeroMap[heroId];
            // Each listed hero must already be in mHeroMap; ReadInitPack reads that hero's
            // breakthrough data.
            data.mAtt.ReadInitPack(br);
        }
    }

    public void HERO_SC_CHANGE_BREAKTHROUGH(BinaryReader br)
    {
        int heroId = br.ReadInt32();
        HeroData data = mHeroMap[heroId];

        data.mAtt.ReadChangePack(br);
    }
    #endregion
}
