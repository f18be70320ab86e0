/*
 * Turns server drop records into RewardGoodPro display objects. ShowMsgData decodes one record:
 * type, template id, count, reward id and a map of extra values such as hero star, color and
 * grade. GetShowData reads a counted list of records through one reused ShowMsgData, builds a
 * reward per type, and flags newly gained heroes, equipment and items in the user's managers. It
 * then sorts the list by mRewardRandomValue. GetRewardByShowData converts one decoded record, and
 * the static GetRewardGoodPro builds a reward from owned data by id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

//掉落显示数据类
//读取属性
[LuaExport]
public class ShowMsgData {
    public ObjectTypeEnum mShowType;
    public int mShowProID;
    public int mShowNum;  
    public int mShowID;
    public Dictionary<ShowValueTypeEnum, int> mShowValueMap = new Dictionary<ShowValueTypeEnum, int>(); 
    public ShowMsgData() {
    }
    public void ReadOneShowMsgData(BinaryReader br) {
        // Record layout: type, template id, count, reward id, then a counted list of (value type,
        // value) pairs.
        mShowType = (ObjectTypeEnum)br.ReadInt32(); 
        mShowProID = br.ReadInt32();  
        mShowNum = br.ReadInt32(); 
        mShowID = br.ReadInt32();
        Debuger.Log(string.Format("ReadOneShowMsgData mShowType = {0},mShowProID = {1}, mShowNum = {2}, mShowID = {3}",
            mShowType, mShowProID, mShowNum, mShowID), Color.yellow);    
        int iCount = br.ReadInt32();
        // The map is cleared because GetShowData reuses one instance for every record. A repeated
        // value type keeps its last value.
        mShowValueMap.Clear();
        for (int i = 0; i < iCount; i++) {
            ShowValueTypeEnum showValueTypeEnum = (ShowValueTypeEnum)br.ReadInt32();  
            int iValue = br.ReadInt32();
            mShowValueMap[showValueTypeEnum] = iValue;
            Debuger.Log(string.Format("ReadOneShowMsgData mShowValueMap showValueTypeEnum = {0},iValue = {1}",
            showValueTypeEnum, iValue), Color.yellow);
        }
    }
   
}

//战斗中的掉落管理
[LuaExport]
public class ShowMsgDataManager {
    public LuaHander mhander;
    public List<RewardGoodPro> mShowMsgDataList = new List<RewardGoodPro>();  
    /// <summary>
    /// Shared scratch record: GetShowData copies its fields into locals before the next read
    /// overwrites them.
    /// </summary>
    private ShowMsgData mShowMsgData = new ShowMsgData();
    public ShowMsgDataManager() {
        mhander = LuaHander.GetInstance("Data/ShowMsgDataManagerLua", this);
    }
    //解析掉落
    public void GetShowData(BinaryReader br, List<RewardGoodPro> mShowMsgDataList) {
        // Clears whichever list is passed in; the one-argument overload passes this instance's
        // mShowMsgDataList.
        mShowMsgDataList.Clear();
        int iCount = br.ReadInt32();
        Debuger.Log("GetShowData iCount " + iCount);
        for (int i = 0; i < iCount; i++) {
            // Each iteration overwrites mShowMsgData, so only the locals below carry this record's
            // values.
            mShowMsgData.ReadOneShowMsgData(br);
            ObjectTypeEnum objectTypeEnum = mShowMsgData.mShowType;
            int iProId = mShowMsgData.mShowProID;
            int iNum = mShowMsgData.mShowNum;
            int iReWardId = mShowMsgData.mShowID;
            switch(objectTypeEnum) {
                // Heroes always show a count of 1. The record must carry star, color and grade
                // values, or the dictionary indexer throws KeyNotFoundException. The fourth
                // argument is a random int in [0, iCount), since the int overload of Random.Range
                // excludes its maximum.
                case ObjectTypeEnum.OBJECT_TYPE_HERO:
                    //英雄

                    RewardGoodPro rewardHeroGoodPro = new RewardGoodPro(objectTypeEnum, iProId, 1,
                            UnityEngine.Random.Range(0, iCount));
                    rewardHeroGoodPro.mHeroStar = mShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_STAR];
                    rewardHeroGoodPro.mHeroColor = mShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_COLOR];
                    rewardHeroGoodPro.mHeroGrade = mShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_GRADE];
                    rewardHeroGoodPro.mRewardId = iReWardId;
                    mShowMsgDataList.Add( DownLoadDataManager.Instance.CreateRewardPro(rewardHeroGoodPro, 0));
                    // A positive reward id names the hero instance. It must already be in
                    // mHeroMap, so hero data has to arrive before this drop list; AddNewHeroId is
                    // then called with that id.
                    if (iReWardId > 0) {
                        if (Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.ContainsKey(iReWardId))
                            Singleton<UserDataManager>.Instance.mHeroDataManager.AddNewHeroId(iReWardId);
                        else
                            Debuger.LogError("GetShowData OBJECT_TYPE_HERO not found, iReWardId = " + iReWardId);
                    }

                    break;
                // Equipment also shows a count of 1. A positive reward id found in mBagEquipData
                // is passed to AddNewEquipId.
                case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                    //装备
                    RewardGoodPro rewardEquipGoodPro = new RewardGoodPro(objectTypeEnum, iProId,  1,
                            UnityEngine.Random.Range(0, iCount));
                    rewardEquipGoodPro.mRewardId = iReWardId;
                    mShowMsgDataList.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardEquipGoodPro, 0));
                    if (iReWardId > 0) {
                        if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.ContainsKey(iReWardId))
                            Singleton<UserDataManager>.Instance.mBagDataManager.AddNewEquipId(iReWardId);
                        else
                            Debuger.LogError("GetShowData OBJECT_TYPE_EQUIP pro not found, iReWardId = " + iReWardId);
                    }
                    break;
                // Items keep the server count. A positive reward id found in mBagItemData is added
                // to newItemIdList only once, because of the Contains check.
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    //物品
                    RewardGoodPro rewardItemGoodPro = new RewardGoodPro(objectTypeEnum, iProId,  iNum,
                            UnityEngine.Random.Range(0, iCount));
                    rewardItemGoodPro.mRewardId = iReWardId;
                    mShowMsgDataList.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardItemGoodPro, 0));
                    if (iReWardId > 0) {
                        if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.ContainsKey(iReWardId)) {
                            if (!Singleton<UserDataManager>.Instance.mBagDataManager.newItemIdList.Contains(iReWardId))
                            {
                                Singleton<UserDataManager>.Instance.mBagDataManager.newItemIdList.Add(iReWardId);
                            }
                        }
                        else
                            Debuger.LogError("GetShowData OBJECT_TYPE_ITEM pro not found, iReWardId = " + iReWardId);
                    }
                    break;
                // This type draws its random value from [iCount, 2*iCount) rather than [0,
                // iCount). Example with iCount 3: other types get 0 to 2, this one 3 to 5. No
                // new-id flag is set for it.
                case ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM:
                    //叛变的英雄
                    RewardGoodPro rewardAutoItemGoodPro = new RewardGoodPro(objectTypeEnum, iProId, iNum,
                            UnityEngine.Random.Range(iCount , iCount * 2));
                    rewardAutoItemGoodPro.mHeroStar = mShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_STAR];
                    rewardAutoItemGoodPro.mHeroColor = mShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_COLOR];
                    rewardAutoItemGoodPro.mHeroGrade = mShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_GRADE];
                    rewardAutoItemGoodPro.mRewardId = iReWardId;
                    mShowMsgDataList.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardAutoItemGoodPro, 0));
                    break;
                // Any other type keeps the server count and sets no new-id flag.
                default:
                    RewardGoodPro iDefaultPro = new RewardGoodPro(objectTypeEnum, iProId, iNum,
                            UnityEngine.Random.Range(0, iCount));
                    iDefaultPro.mRewardId = iReWardId;
                    mShowMsgDataList.Add(DownLoadDataManager.Instance.CreateRewardPro(iDefaultPro, 0));
                    break;
            }
        }
        // Sorts ascending by mRewardRandomValue. List.Sort is unstable, so entries with equal
        // values may come out in any order.
        mShowMsgDataList.Sort((RewardGoodPro o, RewardGoodPro oo) => {
            int result = o.mRewardRandomValue.CompareTo(oo.mRewardRandomValue);
            return result;
        });
    }

    /// <summary>
    /// Builds one reward from an already decoded record without touching the user's data managers,
    /// passing 0 as the fourth constructor argument.
    /// </summary>
    public RewardGoodPro GetRewardByShowData(ShowMsgData tagShowMsgData) {
        int iReWardId = tagShowMsgData.mShowID;
        ObjectTypeEnum objectTypeEnum = tagShowMsgData.mShowType;
        int iNum = tagShowMsgData.mShowNum;
        RewardGoodPro rewardGoodPro = new RewardGoodPro(objectTypeEnum, tagShowMsgData.mShowProID,
                            iNum, 0);
        // REWARD_UNIQUE_ID is optional and checked first. Star, color and grade below are read
        // with the indexer and must be present for both hero types.
        if (tagShowMsgData.mShowValueMap.ContainsKey(ShowValueTypeEnum.REWARD_UNIQUE_ID)) {
            rewardGoodPro.mChooseRewardId = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.REWARD_UNIQUE_ID];
        }
        switch (objectTypeEnum) {
            // Heroes and equipment force the count to 1 whatever mShowNum holds.
            case ObjectTypeEnum.OBJECT_TYPE_HERO:
                //英雄
                
                rewardGoodPro.mRewardNum = 1;
                rewardGoodPro.mHeroStar = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_STAR];
                rewardGoodPro.mHeroColor = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_COLOR];
                rewardGoodPro.mHeroGrade = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_GRADE];
                rewardGoodPro.mRewardId = iReWardId;
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                //装备
                rewardGoodPro.mRewardNum = 1;
                rewardGoodPro.mRewardId = iReWardId;
                break;
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                //物品
                rewardGoodPro.mRewardId = iReWardId;
                break;
            case ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM:
                //叛变的英雄
                rewardGoodPro.mHeroStar = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_STAR];
                rewardGoodPro.mHeroColor = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_COLOR];
                rewardGoodPro.mHeroGrade = tagShowMsgData.mShowValueMap[ShowValueTypeEnum.SHOW_VALUE_TYPE_GRADE];
                rewardGoodPro.mRewardId = iReWardId;
                break;
            default:
                rewardGoodPro.mRewardId = iReWardId;
                break;
        }
        return DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0);
    }

    /// <summary>
    /// 获得一组掉落
    /// </summary>
    /// <param name="br"></param>
    public void GetShowData(BinaryReader br) {
        // Fills this instance's mShowMsgDataList.
        GetShowData(br, mShowMsgDataList);
    }

    /// <summary>
    /// For hero, equipment and item types, rewardId is an instance id: the owned object is looked
    /// up and its template id used, and the method returns null if it is not owned. Any other type
    /// uses rewardId as both template id and reward id.
    /// </summary>
    public static RewardGoodPro GetRewardGoodPro(int rewardType, int rewardId, int rewardNum) {
        //英雄
        if (rewardType == (int)ObjectTypeEnum.OBJECT_TYPE_HERO) {
            // Star, color and grade come from the owned hero's current values, and the count is 1.
            if (Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.
                ContainsKey(rewardId)) {
                HeroData heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[rewardId];
                RewardGoodPro rewardGoodPro = new RewardGoodPro((ObjectTypeEnum)rewardType,
                    heroData.mHeroProId, 1, 0);
                rewardGoodPro.mHeroStar = (int)heroData.mStarLv;
                rewardGoodPro.mHeroColor = (int)heroData.mColor;
                rewardGoodPro.mHeroGrade = (int)heroData.mGrade;
                rewardGoodPro.mRewardId = rewardId;
                return DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0);
            }
            return null;
        } else if (rewardType == (int)ObjectTypeEnum.OBJECT_TYPE_EQUIP) {
            if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.
                ContainsKey(rewardId)) {
                //装备
                EquipData equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[rewardId];
                RewardGoodPro rewardGoodPro = new RewardGoodPro((ObjectTypeEnum)rewardType, 
                    equipData.tEquipProID, 1, 0);
                rewardGoodPro.mRewardId = rewardId;
                return DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0);
            }
            return null;
        } else if (rewardType == (int)ObjectTypeEnum.OBJECT_TYPE_ITEM) {
            if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.
                ContainsKey(rewardId)) {
                //物品
                ItemData itemData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[rewardId];
                // Items take rewardNum as the count. Example: item id 57 owned with template 300
                // and rewardNum 5 gives template 300, count 5 and reward id 57.
                RewardGoodPro rewardGoodPro = new RewardGoodPro((ObjectTypeEnum)rewardType,
                    itemData.tItemProID, rewardNum, 0);
                rewardGoodPro.mRewardId = rewardId;
                return DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0);
            }
            return null;
        } else {
            RewardGoodPro rewardGoodPro = new RewardGoodPro((ObjectTypeEnum)rewardType, rewardId, rewardNum, 0);
            rewardGoodPro.mRewardId = rewardId;
            return DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0);
        }
    }

    /// <summary>
    /// Finalizer releases the Lua handler created in the constructor.
    /// </summary>
    ~ShowMsgDataManager() {
        mhander.Dispose();
    }
    #region method
    public List<RewardGoodPro> GetShowList() {
        List<RewardGoodPro> luaResult;
        if (mhander.UseLua<List<RewardGoodPro>>("GetShowList", out luaResult)) {
            return luaResult;
        }
        // Copies the list held by the UserDataManager singleton's ShowMsgDataManager, not
        // necessarily this instance's, so changes to the result do not affect the stored list.
        List< RewardGoodPro> showMsgDataList = new List<RewardGoodPro>(
           Singleton<UserDataManager>.Instance.mShowMsgDataManager.mShowMsgDataList);
        return showMsgDataList;
    }
    public List<RewardGoodPro> GetShowListClear() {
        List<RewardGoodPro> luaResult;
        if (mhander.UseLua<List<RewardGoodPro>>("GetShowListClear", out luaResult)) {
            return luaResult;
        }
        List<RewardGoodPro> showMsgDataList = new List<RewardGoodPro>(
           Singleton<UserDataManager>.Instance.mShowMsgDataManager.mShowMsgDataList);
        // The copy is taken before clearing, so the caller keeps the drops while the stored list
        // starts empty for the next GetShowData.
        Singleton<UserDataManager>.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();
        return showMsgDataList;
    }
    #endregion
}
