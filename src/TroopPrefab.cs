/*
 * Shows one troop slot of the siege panel: its name, motto, battle power and hero icons, locked
 * behind a level read from one of three config values by slot index. The first InitHero fills a
 * slot for the player's own defence or attack combine troop and records the lock through
 * SetTroopControl. TroopSet then uses that lock and combineId to open the hero lineup panel. The
 * second InitHero fills a slot for an enemy's troop, taking heroes from the arena enemy info
 * stored under that user id.
 */
using UnityEngine;
using System.Collections.Generic;

public class TroopPrefab : HotFixBridge
{

    public GameObject troopSetBtn;
    public UILabel battleNumLab;
    public UILabel troopNameLab;
    public UILabel rubbishLab;
    public UILabel lvLimitLab;
    /// <summary>
    /// The hero icons are indexed by position in the troop's hero list, so each InitHero writes
    /// entries 0, 1, 2 and so on in order.
    /// </summary>
    public List<SiegeHero> sieHeroList = new List<SiegeHero>();
    public UISprite BackGroud;
    public UISprite button;
    /// <summary>
    /// This is the key into the combine troop maps. SiegeManager's placeholder slots pass 0.
    /// </summary>
    public int combineId;


    /// <summary>
    /// InitHero sets both fields for each slot. setTroopLv is the level shown in the locked message
    /// and in the tip.
    /// </summary>
    private bool isCanSetTroop;
    private int setTroopLv;


    protected override void Start()
    {
        if (UseLua("Start"))
        {
            // Even when Lua handles Start, the base Start still runs.
            base.Start();
            return;
        }
        if(troopSetBtn != null)
        {
            UIEventListener.Get(troopSetBtn).onClick += TroopSet;
        }
    }


    void TroopSet(GameObject go)
    {
        if (this.UseLua("TroopSet", go))
        {
            return;
        }
        //检查部队是否存在
        if(Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap.ContainsKey(combineId)
            || Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap.ContainsKey(combineId))
        {}
        else
        {
            return;
        }
        // A locked slot shows the required level instead of opening the lineup.
        if(!isCanSetTroop)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Siege_Set_Troop_LvLimit_Tips"),setTroopLv));
            return;
        }
        // The battle type is reset before the lineup panel opens.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.None;
        System.Action<GameObject> CallBack = delegate(GameObject obj)
        {
            Troops troopTemp = obj.GetComponent<Troops>();
            troopTemp.InitEnemy(false);
            // The troop type comes from whichever map holds the id. The attack check runs second,
            // so it wins if both maps hold the id.
            if (Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap.ContainsKey(combineId))
            {
                troopTemp.troopType = TroopTypeEnum.TROOP_TYPE_COMBINE;
            }
            if (Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap.ContainsKey(combineId))
            {
                troopTemp.troopType = TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK;
            }
            troopTemp.combineTid = combineId;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, CallBack);
    }

    public void InitHero(TroopData troopData,int combineId = 0, int count = 0, TroopTypeEnum troopTypr = TroopTypeEnum.TROOP_TYPE_COMMON)
    {
        if (this.UseLua("InitHero", troopData, combineId, count, troopTypr))
        {
            base.Start();
            return;
        }
        // Every hero icon is cleared first, so a troop with fewer heroes than before leaves no
        // leftover icons.
        this.combineId = combineId;
        foreach (SiegeHero temp in sieHeroList)
        {
            temp.ClearHero();
        }
        int useLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        if (troopTypr == TroopTypeEnum.TROOP_TYPE_COMBINE)
        {
            Debuger.Log("troopTypr" + troopTypr);
            Debuger.Log("InitHero-----" + count);
            // count is the slot index 0 to 2. Any other value leaves the labels and the lock
            // unchanged.
            switch (count)
            {
                case 0:
                    Debuger.Log("count" + count);
                    Debuger.Log(LabelDescManager.GetStr("Siege_OutWall_Solider") + LabelDescManager.GetStr("Siege_First_Define"));
                    troopNameLab.text = LabelDescManager.GetStr("Siege_OutWall_Solider");
                    rubbishLab.text = LabelDescManager.GetStr("Siege_First_Define");
                    // The slot indices map to the same three unlock levels SiegeManager.SetMaxHero
                    // counts, so unlocked slots match the capacity shown there.
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_ONE].tValue;
                    SetTroopControl(useLv >= setTroopLv);
                    break;
                case 1:
                    Debuger.Log("count" + count);
                    troopNameLab.text = LabelDescManager.GetStr("Siege_InWall_Solider");
                    rubbishLab.text = LabelDescManager.GetStr("Siege_Perseverance_Means_victory");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_TWO].tValue;
                    SetTroopControl(useLv >= setTroopLv);
                    break;
                case 2:
                    Debuger.Log("count" + count);
                    troopNameLab.text = LabelDescManager.GetStr("Siege_MyWall_Solider");
                    rubbishLab.text = LabelDescManager.GetStr("Siege_TheLast_Come_On");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_THREE].tValue;
                    SetTroopControl(useLv >= setTroopLv);
                    break;
            }
        }
        if (troopTypr == TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK)
        {
            Debuger.Log("TROOP_TYPE_COMBINE_ATTACK" + troopTypr);
            Debuger.Log("InitHero-----" + count);
            switch (count)
            {
                case 0:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_First_Troop");
                    rubbishLab.text = LabelDescManager.GetStr("Siege_Kill_Them");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_ONE].tValue;
                    SetTroopControl(useLv >= setTroopLv);
                    break;
                case 1:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_Second_Troop");
                    rubbishLab.text = LabelDescManager.GetStr("Siege_Victory_Belong_Us");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_TWO].tValue;
                    SetTroopControl(useLv >= setTroopLv);
                    break;
                case 2:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_Three_Troop");
                    rubbishLab.text = LabelDescManager.GetStr("Siege_Go_Ahead");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_THREE].tValue;
                    SetTroopControl(useLv >= setTroopLv);
                    break;
            }
        }
        // An empty slot shows 0 power and no heroes, but keeps the names and lock set above.
        if (troopData == null)
        {
            battleNumLab.text = "0";
            return;
        }
        battleNumLab.text = troopData.tBattleEffect.ToString();

        int headerId = troopData.tHeaderId;
        Dictionary<int, HeroData> heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        int i = 0;
        foreach (int heroId in troopData.mTroopHeroIdList)
        {
            // The captain's icon gets the captain sprite before the hero data is applied.
            if (headerId == heroId)
            {
                sieHeroList[i].capatainSpr.spriteName = "duizhang";
            }
            // Hero data comes from the player's own hero map, looked up by each id in the troop's
            // list.
            sieHeroList[i].Init(heroMap[heroId]);
            i++;
        }
    }


    void SetTroopControl(bool isCan)
    {
        if (this.UseLua("SetTroopControl", isCan))
        {
            return;
        }
        isCanSetTroop = isCan;
        if (isCan)
        {
            // When unlocked, the power row is shown and the level message hidden. When locked, the
            // reverse happens and the button colour darkens.
            battleNumLab.transform.parent.gameObject.SetActive(true);
            lvLimitLab.gameObject.SetActive(false);
            button.color = new Color(255, 255, 255);
            Debuger.Log(lvLimitLab.text + "isCan combineId " + combineId);
        }
        else
        {
            battleNumLab.transform.parent.gameObject.SetActive(false);
            lvLimitLab.text = string.Format(LabelDescManager.GetStr("Siege_Set_Troop_Tips"), setTroopLv);
            lvLimitLab.gameObject.SetActive(true);
            button.color = new Color(0, 0, 0);
            Debuger.Log(lvLimitLab.text + " combineId " + combineId);
        }
    }

    /// <summary>
    /// This fills a slot with an enemy's troop. There is no level lock here, and the slot names are
    /// always the three wall names.
    /// </summary>
    public void InitHero(int count, TroopData troopData, int userId)
    {
        Debuger.Log("InitHero" + count);
        if (this.UseLua("InitHero", count, troopData, userId))
        {
            return;
        }
        foreach (SiegeHero temp in sieHeroList)
        {
            temp.ClearHero();
        }
        switch (count)
        {
            case 0:
                troopNameLab.text = LabelDescManager.GetStr("Siege_OutWall_Solider");
                break;
            case 1:
                troopNameLab.text = LabelDescManager.GetStr("Siege_InWall_Solider");
                break;
            case 2:
                troopNameLab.text = LabelDescManager.GetStr("Siege_MyWall_Solider");
                break;
        }
        battleNumLab.text = "0";
        if (troopData == null)
        {
            return;
        }
        // The enemy's entry must still be in mEnemyUserInfoDic, which SiegeManager's close
        // handlers empty.
        Dictionary<int, HeroData> heroMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyHeroMap;
        int headerId = troopData.tHeaderId;
        int i = 0;
        // The power label was reset to 0 above, so a null troop leaves it at 0.
        battleNumLab.text = troopData.tBattleEffect.ToString();
        foreach (int heroId in troopData.mTroopHeroIdList)
        {
            if (headerId == heroId)
            {
                sieHeroList[i].capatainSpr.spriteName = "duizhang";
            }
            sieHeroList[i].Init(heroMap[heroId]);
            i++;
        }
    }
}
