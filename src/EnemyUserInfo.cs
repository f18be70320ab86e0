/*
 * Holds the data of one other player: heroes, runes, troops, equipment, buildings, talents and
 * switches, each created empty. PrintSimpInfo logs a summary of the heroes and what they wear.
 */
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class EnemyUserInfo
{
    public int tUserId;
    public bool mIsCloneUser;
    
    public string tNickName;
    public int tlv;
	public string tStrRoleHead;
	public int tNowMainHeroId;

    public Dictionary<int, HeroData> mArenaEnemyHeroMap = new Dictionary<int, HeroData>();
    public List<RunesData> mRunesData = new List<RunesData>();

    public TroopData mArenaEnemyTroop = new TroopData();
    public Dictionary<int, TroopData> mAttackCityTroopMap = new Dictionary<int, TroopData>();
    public Dictionary<int, EquipData> mBagEquipDataDic = new Dictionary<int, EquipData>();
    /// <summary>
    /// Keyed by hero id, since PrintSimpInfo looks entries up with HeroData.mHeroId.
    /// </summary>
    public Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();
    public Dictionary<int, UserSpSkill> mUserSpSkillDic = new Dictionary<int, UserSpSkill>();
    public Dictionary<BuildingTypeEnum, BuildingData> mUserBuildingDic = new Dictionary<BuildingTypeEnum, BuildingData>();
	public Dictionary<int, int> mHeroHpPermilDic = new Dictionary<int, int>(); 
	public Dictionary<SwitchTypeEnum, UserSwitch> mUserSwitchMap = new Dictionary<SwitchTypeEnum, UserSwitch>();

	public Dictionary<int,TalentLv> mTalentLvMap = new Dictionary<int,TalentLv>();
	public int mTalentTreeId;
	public int tAttackCityTotalCount;
	public int tAttackCityWinCount;
	/// <summary>
	/// GetSuperCardEffect treats any nonzero value as active.
	/// </summary>
	public int mSuperCardEffect;
    public bool GetSuperCardEffect()
    {
		 return mSuperCardEffect==0?false:true;
    }
    public void PrintSimpInfo()
    {
        Debuger.Log("======== PrintSimpInfo ========");
        Debuger.Log("---> userId: " + tUserId);
        // Each hero logs its id and grade, then each equip part with its equipId if
        // mHeroWearEquipDic has an entry for it; heroes without an entry log only their own line.
        foreach(HeroData tHero in mArenaEnemyHeroMap.Values)
        {
            Debuger.Log("---> heroId: " + tHero.mHeroId + " grade: " + tHero.mGrade);
            if(mHeroWearEquipDic.ContainsKey(tHero.mHeroId))
            {
                foreach (int pos in mHeroWearEquipDic[tHero.mHeroId].EquipPartMap.Keys)
                {
                    Debuger.Log("   ---> equip pos: " + pos + " equipId: " + mHeroWearEquipDic[tHero.mHeroId].EquipPartMap[pos]);
                }
            }
        }
    }
}
