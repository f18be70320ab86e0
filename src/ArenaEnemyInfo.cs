/*
 * Draws one opponent row in the arena list and starts a challenge against it. Arena.InitArena
 * calls InitArenaEnemyInfo with the opponent's data. That fills the labels, makes sure the hero
 * grid holds the configured number of slots, clears them and draws the opponent's heroes in order.
 * The challenge button first defers to the arena panel when the cooldown must be cleared or
 * attempts bought. Otherwise it stores this opponent on the arena data manager and sends
 * ARENA_START_BATTLE, whose reply Arena.OnReceive handles.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArenaEnemyInfo : HotFixBridge
{
    //排行
    public UILabel rankingLabel;
    //姓名
    public UILabel nameLabel;
    //挑战按钮
    public GameObject challengeBtn;
    //战力
    public UILabel fightLab;
    //对自己的英雄
    public UIGrid grid;
    public UISprite enemyHero;

    private ArenaShowData arenaShowData;
    public List<EnemyHero> heroList = new List<EnemyHero>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(challengeBtn).onClick = OnChallengeBtn;
    }

    public void InitArenaEnemyInfo(ArenaShowData arenaShowData, UIAtlas atlas)
    {
        if (UseLua("InitArenaEnemyInfo", arenaShowData, atlas))
        {
            return;
        }


        this.arenaShowData = arenaShowData;
        //排行
        rankingLabel.text = arenaShowData.tRanking.ToString();
        //名字
        nameLabel.text = arenaShowData.tNickName;

        fightLab.text = arenaShowData.tBattleEffect.ToString();

        int maxHeroNum = (int)DownLoadDataManager.Instance.intDic[SpecialIntValueKey.ARENA_MAX_ENEMY].tValue;
        for (int i = 0; i < maxHeroNum; i++)
        {
            // Slots are created only until the grid holds maxHeroNum children, so a reused row
            // skips creation.
            if(grid.GetChildList().Count == maxHeroNum)
            {
                break;
            }
            GameObject objTemp = NGUITools.AddChild(grid.gameObject, enemyHero.gameObject) as GameObject;
            EnemyHero enemyHeroTemp = objTemp.GetComponent<EnemyHero>();
            heroList.Add(enemyHeroTemp);
            heroList[i].ClearHero(atlas);
        }
        ClearHero(maxHeroNum, atlas);

        int index = 0;
        int userId = arenaShowData.tUserId;
        foreach (ArenaHero arenaHeroTemp in arenaShowData.mArenaHeroVec)
        {
             // Needs the opponent to have no more heroes than heroList has slots.
             heroList[index].GetComponent<EnemyHero>().Init(arenaHeroTemp, userId, arenaShowData.mArenaHeroVec);
            index++;
        }
    }

    private void ClearHero(int maxHeroNum,UIAtlas atlas)
    {
        if (UseLua("ClearHero", maxHeroNum, atlas))
        {
            return;
        }


        for (int i = 0; i < maxHeroNum; i++)
        {
            heroList[i].ClearHero(atlas);
        }
    }


    //挑战按钮被按下的时候
    private void OnChallengeBtn(GameObject obj)
    {
        if (UseLua("OnChallengeBtn", obj))
        {
            return;
        }


        // A cooldown over the limit, or no attempts left, sends the player to the matching
        // purchase prompt instead of a fight.
        if(Arena.Instance.isNeedClearCd)
        {
            Arena.Instance.ClearTime(null);
            return;
        }

        if(Arena.Instance.isNeedBuyTimes)
        {
            Arena.Instance.AddTime(null);
            return;
        }
        int rankTemp = Singleton<UserDataManager>.Instance.mArenaDataManager.mSelfRanking;
        // The chosen opponent and fight type are stored before the request is sent.
        Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData = arenaShowData;
        Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType = ArenaFightType.FightNow;
        Singleton<SendPacket>.Instance.ARENA_START_BATTLE(rankTemp, arenaShowData.tUserId, arenaShowData.tRanking);
    }
}
