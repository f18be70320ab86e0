/*
 * Slot that shows one hero's icon, rarity frame and stars, either for an arena enemy or for a
 * plain HeroData. The arena overload also stores the owning panel, the enemy data and the hero id,
 * which the click handler copies into the parent's GradeRankManager before sending
 * ARENA_BATTLE_ENEMY. Before that, GetEnemy looks up the cached enemy heroes and requests them
 * when the enemy or the hero is absent. The ARENA_BATTLE_ENEMY case in the packet handler does
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class GradeEnemyHeroData : HotFixBridge
{

    public UISprite frameSpr;

    public UISprite heroSpr;
   
    public UILabel lvLab;

  

    /// <summary>
    /// Six star sprites; SetStar shows and names the slots it receives and hides the rest.
    /// </summary>
    public UISprite[] stars = new UISprite[6];

    ArenaHero arenaheroData;

    ArenaShowData enemyData;
 
    HeroData heroData;

    GameObject parent;

    int heroId;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(this.gameObject).onClick = OnclickCheckData;
    }



    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    //接收
    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.ARENA_BATTLE_ENEMY:
                break;
            default:
                break;
        }
    }
	
	/// <summary>
	/// 初始化
	/// </summary>
	/// <param name="arenaData"></param>
	/// <param name="enemyData"></param>
	/// <param name="parent"></param>
	/// <param name="heroId"></param>
    public void Init(ArenaHero arenaData,ArenaShowData enemyData,GameObject parent,int heroId)
    {
        if (UseLua("Init", arenaData, enemyData, parent, heroId))
        {
            return;
        }
        // Only this overload sets parent, enemyData and heroId, which OnclickCheckData reads.
        this.parent = parent;
        this.enemyData = enemyData;
        this.arenaheroData = arenaData; 
        this.heroId = heroId;
        lvLab.text = string.Empty;
        //显示星等
        int starLv = arenaData.GetShowStarLv;

        SetStar(starLv);
        HeroPro heroPro = null;

        // This requires mHeroProId to be a key of heroDic; otherwise TryGetValue leaves heroPro
        // null, and GetIcon is then called on it.
        DownLoadDataManager.Instance.heroDic.TryGetValue(arenaData.mHeroProId, out heroPro);

        KitBagAtlasManager.SetSprite(heroSpr, heroPro.GetIcon());

        KitBagAtlasManager.SetSprite(frameSpr, arenaheroData.GetColorIcon());

    }
    public void Init(HeroData heroData)
    {
        if (UseLua("Init", heroData))
        {
            return;
        }
        lvLab.text = string.Empty;
        //显示星等
        int starLv = (int)heroData.GetShowStarLv;
        SetStar(starLv);
        KitBagAtlasManager.SetSprite(heroSpr, heroData.mHeroPro.GetIcon());
        KitBagAtlasManager.SetSprite(frameSpr, heroData.GetColorIcon());
    }

    //设置星等
    void SetStar(int starNum)
    {
        if (UseLua("SetStar", starNum))
        {
            return;
        }
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].gameObject.SetActive(true);
        }

        // Maps slot index to sprite name for the star level; slots missing from the map are
        // hidden.
        Dictionary<int, string> dic = GlobalCalculateTool.GetTiltStarNumByStar(starNum);

        for (int i = 0; i < stars.Length; i++)
        {

            if (dic.ContainsKey(i))
            {
                stars[i].gameObject.SetActive(true);
                stars[i].gameObject.GetComponent<UISprite>().spriteName = dic[i];

            }
            else
            {
                stars[i].gameObject.SetActive(false);
            }

        }
    }

    //点击发起战斗
    void OnclickCheckData(GameObject sender)
    {
        if (UseLua("OnclickCheckData", sender))
        {
            return;
        }
        GetEnemy();
        GradeRankManager rank = parent.GetComponent<GradeRankManager>();
        // The target hero, enemy user and hero list are stored on the parent before the request is
        // sent.
        rank.heroId = this.heroId;
        rank.userId = enemyData.tUserId;
        rank.mArenaHeroVec = enemyData.mArenaHeroVec;
		Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyData.tUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
	}

    //获得竞技场敌人数据
    void GetEnemy()
    {
        if (UseLua("GetEnemy"))
        {
            return;
        }
        int id=0;

        HeroData his;

        List<HeroData> list=new List<HeroData>();

        // For a cached enemy, each hero of its lineup is read from mArenaEnemyHeroMap, whose
        // indexer throws if an id is missing. The hero matching heroId is kept in the heroData
        // field.
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.ContainsKey(enemyData.tUserId))
        {                
            for (int i = 0; i < enemyData.mArenaHeroVec.Count; i++)
            {
                id = enemyData.mArenaHeroVec[i].mHeroId;
                his = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyData.tUserId].mArenaEnemyHeroMap[id];
               
                if (id == heroId)
                {
                    heroData = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyData.tUserId].mArenaEnemyHeroMap[heroId];
                }

                list.Add(his);
            }
        }
        else
        {
            //请求数据
            Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyData.tUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
            return;
        }
        if (heroData==null)
        {            
            //请求数据
            Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyData.tUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
            return;            
        }

    }
}
