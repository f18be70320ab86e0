/*
 * Draws one hero portrait with level, star row, grade and border for an arena enemy team or a
 * troop, and for enemy heroes opens that hero's details on click. The first Init takes an
 * ArenaHero with the enemy user id and the whole enemy team, keeping the team's hero ids in
 * idList. The second Init takes a HeroData with its TroopData and marks the captain. On click,
 * ShowHeroList opens the hero panel if the enemy's data is already in mEnemyUserInfoDic; otherwise
 * it stores the hero id, user id and id list on Arena.Instance and sends ARENA_BATTLE_ENEMY.
 * ClearHero returns the slot to an empty placeholder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Token: 0x0200001E RID: 30
public class EnemyHero : HotFixBridge
{
    // Token: 0x06000382 RID: 898 RVA: 0x00012025 File Offset: 0x00010225
    protected override void Awake()
    {
        this.LuaInit();
        if (!this.UseLua("Awake"))
        {
            // sprite must be set here before either Init runs, since the ArenaHero Init draws the
            // hero icon into it and ClearHero changes its atlas.
            this.sprite = base.gameObject.GetComponent<UISprite>();
            return;
        }
    }

    // Token: 0x06000383 RID: 899 RVA: 0x00012051 File Offset: 0x00010251
    protected override void Start()
    {
        if (!this.UseLua("Start"))
        {
            UIEventListener.Get(base.gameObject).onClick += this.ShowHeroList;
            return;
        }
    }

    // Token: 0x06000384 RID: 900 RVA: 0x0001207C File Offset: 0x0001027C
    private void ShowHeroList(GameObject go)
    {
        if (this.UseLua("ShowHeroList", new object[]
        {
            go
        }))
        {
            return;
        }
        // The lookup uses enemyUserId, which only the ArenaHero Init sets, so a slot filled
        // through the troop Init searches with the default 0.
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.ContainsKey(this.enemyUserId))
        {
            // Runs once the hero panel object exists. The arena view is hidden, and the panel
            // receives the clicked hero, the whole team rebuilt from idList in the order the ids
            // were stored, and the enemy's two equipment dictionaries.
            Action<GameObject> callback = delegate(GameObject obj)
            {
                if (Arena.Instance == null)
                {
                    Debuger.LogError("...............................");
                }
                Arena.Instance.gameObject.SetActive(false);
                EnemyUserInfo enemyUserInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[this.enemyUserId];
                HeroData heroData = enemyUserInfo.mArenaEnemyHeroMap[this.enemy.mHeroId];
                Dictionary<int, HeroData> mArenaEnemyHeroMap = enemyUserInfo.mArenaEnemyHeroMap;
                List<HeroData> list = new List<HeroData>();
                // Each id in idList must be a key in mArenaEnemyHeroMap, or the indexer throws.
                for (int i = 0; i < this.idList.Count; i++)
                {
                    list.Add(mArenaEnemyHeroMap[this.idList[i]]);
                }
                HeroMainManager component = obj.GetComponent<HeroMainManager>();
                component.Init(heroData, enemyUserInfo.mBagEquipDataDic, enemyUserInfo.mHeroWearEquipDic, 4, true, list, true);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, callback, null);
            return;
        }
        if (this.enemy == null)
        {
            return;
        }
        Arena.Instance.enemyHeroId = this.enemy.mHeroId;
        Arena.Instance.enemyUserId = this.enemyUserId;
        Arena.Instance.mEnemyHeroDataIdList = this.idList;
        Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(this.enemyUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
    }

    // Token: 0x06000385 RID: 901 RVA: 0x000120D8 File Offset: 0x000102D8
    public void Init(ArenaHero enemy, int userId, List<ArenaHero> mArenaHeroVec)
    {
        if (this.UseLua("Init", new object[]
        {
            enemy,
            userId,
            mArenaHeroVec
        }))
        {
            return;
        }
        this.enemy = enemy;
        this.enemyUserId = userId;
        Dictionary<int, HeroPro> heroDic = DownLoadDataManager.Instance.heroDic;
        KitBagAtlasManager.SetSprite(this.sprite, heroDic[enemy.mHeroProId].GetIcon());
        Dictionary<int, HeroGradePro> mHeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
        // A grade missing from the table only logs an error and leaves abcsSpr as it was; the
        // HeroData overload indexes without this check.
        if (mHeroGradeProDic.ContainsKey(enemy.mGrade))
        {
            this.abcsSpr.spriteName = mHeroGradeProDic[enemy.mGrade].tStrHeroGradeIcon;
        }
        else
        {
            Debuger.LogError("gradDic do not has key: " + enemy.mGrade);
        }
        this.lvLab.gameObject.SetActive(true);
        this.lvLab.text = enemy.mHeroLv.ToString();
        int getShowStarLv = enemy.GetShowStarLv;
        // GetTiltStarNumByStar maps child positions to sprite names. Each child of star is shown
        // with its sprite when its index is a key and hidden otherwise; e.g. keys 0 to 2 on a
        // five-child row show three stars and hide two.
        Dictionary<int, string> tiltStarNumByStar = GlobalCalculateTool.GetTiltStarNumByStar(getShowStarLv);
        for (int i = 0; i < this.star.transform.childCount; i++)
        {
            if (tiltStarNumByStar.ContainsKey(i))
            {
                this.star.transform.GetChild(i).gameObject.SetActive(true);
                this.star.transform.GetChild(i).GetComponent<UISprite>().spriteName = tiltStarNumByStar[i];
            }
            else
            {
                this.star.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        // repositionNow makes the grid lay out the stars that are now visible.
        this.star.repositionNow = true;
        KitBagAtlasManager.SetSprite(this.heroBack, enemy.GetColorIcon());
        // The list is cleared before refilling because the component is reused; the ids keep
        // mArenaHeroVec's order.
        this.idList.Clear();
        for (int j = 0; j < mArenaHeroVec.Count; j++)
        {
            this.idList.Add(mArenaHeroVec[j].mHeroId);
        }
    }

    // Token: 0x06000386 RID: 902 RVA: 0x000122EC File Offset: 0x000104EC
    public void Init(HeroData heroData, TroopData mTroopData)
    {
        if (this.UseLua("Init", new object[]
        {
            heroData,
            mTroopData
        }))
        {
            return;
        }
        this.lvLab.gameObject.SetActive(true);
        this.lvLab.text = heroData.mLv.ToString();
        int getShowStarLv = (int)heroData.GetShowStarLv;
        Dictionary<int, string> tiltStarNumByStar = GlobalCalculateTool.GetTiltStarNumByStar(getShowStarLv);
        for (int i = 0; i < this.star.transform.childCount; i++)
        {
            if (tiltStarNumByStar.ContainsKey(i))
            {
                this.star.transform.GetChild(i).gameObject.SetActive(true);
                this.star.transform.GetChild(i).GetComponent<UISprite>().spriteName = tiltStarNumByStar[i];
            }
            else
            {
                this.star.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        // captainSpr is optional. Its sprite is set only for the troop's header hero and is not
        // cleared otherwise here; ClearHero is what empties it.
        if (this.captainSpr != null && heroData.mHeroId == mTroopData.tHeaderId)
        {
            this.captainSpr.spriteName = "duizhang";
        }
        this.star.repositionNow = true;
        KitBagAtlasManager.SetSprite(this.sprite, heroData.mHeroPro.GetIcon());
        KitBagAtlasManager.SetSprite(this.heroBack, heroData.GetColorIcon());
        Dictionary<int, HeroGradePro> mHeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
        this.abcsSpr.spriteName = mHeroGradeProDic[(int)heroData.mGrade].tStrHeroGradeIcon;
    }

    // Token: 0x06000387 RID: 903 RVA: 0x00012488 File Offset: 0x00010688
    public void ClearHero(UIAtlas atlas)
    {
        if (this.UseLua("ClearHero", new object[]
        {
            atlas
        }))
        {
            return;
        }
        this.heroBack.spriteName = string.Empty;
        for (int i = 0; i < this.star.transform.childCount; i++)
        {
            this.star.transform.GetChild(i).gameObject.SetActive(false);
        }
        this.lvLab.gameObject.SetActive(false);
        this.lvLab.text = string.Empty;
        // The caller's atlas replaces the sprite's atlas, so the placeholder sprite name is
        // resolved in that atlas.
        this.sprite.atlas = atlas;
        this.sprite.spriteName = "touxiangwenhao";
        this.abcsSpr.spriteName = string.Empty;
        if (this.captainSpr != null)
        {
            this.captainSpr.spriteName = string.Empty;
        }
    }

    // Token: 0x04000261 RID: 609
    private ArenaHero enemy;

    // Token: 0x04000262 RID: 610
    private int enemyUserId;

    // Token: 0x04000263 RID: 611
    private List<int> idList = new List<int>();

    // Token: 0x04000264 RID: 612
    public UISprite heroBack;

    // Token: 0x04000265 RID: 613
    public UIGrid star;

    // Token: 0x04000266 RID: 614
    public UILabel lvLab;

    // Token: 0x04000267 RID: 615
    public UISprite sprite;

    // Token: 0x04000268 RID: 616
    public UISprite abcsSpr;

    // Token: 0x04000269 RID: 617
    public UISprite captainSpr;
}
