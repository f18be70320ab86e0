/*
 * Shows a popup with one room member's profile and hero lineup. All of its data comes from the
 * arena data manager's enemy-user entry keyed by the seat's user id. Start hooks both close
 * controls and puts the panel above existing panels. Init fills the header, then fills a grid of
 * TeamBatHero slots that are created once and reused on later calls. Each slot gets
 * ShowHeroManager as its callback, and that method opens the hero detail panel with the equipment
 * maps and lineup list stored by the most recent Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[LuaExport]
public class TeamPlayerInfoManager:HotFixBridge
{
    public UISprite userSpr;
    public UISprite userKuangSpr;
    public UILabel userLvLab;
    public UILabel userNameLab;
    public UIGrid lineUpGrid;
    public UIPanel thisPanel;
    public GameObject closeBtn;
    public GameObject closeSpr;
    public TeamBatHero mTeamBatHero;
    private Dictionary<int, HeroData> heroMap = new Dictionary<int, HeroData>();
    private Dictionary<int, EquipData> mEquipData = new Dictionary<int, EquipData>();
    private Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();
    private List<int> troopIdList = new List<int>();
    private List<TeamBatHero> mTeamBatHeroList = new List<TeamBatHero>();
    private List<HeroData> heroDataList = new List<HeroData>();
    private int maxTroopsCell;
    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;
        // Taking the next unused depth draws this popup above panels that are already open.
        thisPanel.depth = DepthManager.nextUnusedDepth;
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;
        PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init(TeamRoomSeat mTeamRoomSeat)
    {
        if (UseLua("Init", mTeamRoomSeat))
            return;
        // The four lookups read the same entry, so the seat's tUserId must already be a key of
        // mEnemyUserInfoDic; otherwise the dictionary indexer throws.
        heroMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[mTeamRoomSeat.tUserId].mArenaEnemyHeroMap;
        mEquipData = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[mTeamRoomSeat.tUserId].mBagEquipDataDic;
        mHeroWearEquipDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[mTeamRoomSeat.tUserId].mHeroWearEquipDic;
        troopIdList = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[mTeamRoomSeat.tUserId].mArenaEnemyTroop.mTroopHeroIdList;
        // The configured maximum troop size sets how many lineup slots the grid shows.
        maxTroopsCell = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue;
        KitBagAtlasManager.SetSprite(userSpr, mTeamRoomSeat.mImg);
        KitBagAtlasManager.SetSprite(userKuangSpr, mTeamRoomSeat.mHeroStarsPro.GetColorIcon());
        userLvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), mTeamRoomSeat.tUserLv);
        userNameLab.text = mTeamRoomSeat.tNickName;


        // Slots are only added while the list is shorter than maxTroopsCell. For example, with 5
        // slots the first Init creates 5 and a later Init creates none. Every slot is cleared so
        // heroes from an earlier Init do not linger in unused slots.
        for (int i = 0; i < maxTroopsCell; i++)
        {
            
            if (i >= mTeamBatHeroList.Count)
            {
                TeamBatHero mBatHero = NGUITools.AddChild(lineUpGrid.gameObject, mTeamBatHero.gameObject).GetComponent<TeamBatHero>();
                mTeamBatHeroList.Add(mBatHero);
            }
            mTeamBatHeroList[i].ClearHero();
        }

        // Asks the grid to lay out the newly added children.
        lineUpGrid.repositionNow = true;

        // j walks the slots in troopIdList order. The list must hold no more ids than there are
        // slots, and every id must be a key of heroMap, or the indexers throw.
        int j = 0;
        heroDataList.Clear();
        foreach (int a in troopIdList)
        {
            mTeamBatHeroList[j].InitHero(heroMap[a], ShowHeroManager, TroopTypeEnum.TROOP_TYPE_COMMON, 0);
            // heroDataList is cleared before this loop, so it holds only this member's heroes.
            heroDataList.Add(heroMap[a]);
            j++;
        }
    }


    /// <summary>
    /// Runs as the callback each slot received in InitHero, with the HeroData of that slot.
    /// </summary>
    private void ShowHeroManager(HeroData mheroData)
    {
        if (UseLua("ShowHeroManager", mheroData))
            return;
        Action<GameObject> onCreate = (obj) => {

            HeroMainManager mHeroMainManager = obj.GetComponent<HeroMainManager>();
            // Hands the detail panel this member's equipment maps and heroDataList, so it works
            // from the stored lineup.
            mHeroMainManager.Init(mheroData, mEquipData, mHeroWearEquipDic, 6, true, heroDataList,true);

        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, onCreate, null);
    }
}
