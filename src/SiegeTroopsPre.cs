/*
 * Draws one troop row in the siege popup: Init shows the battle power, builds or clears the hero
 * head slots up to the INT_TROOP_HERO_MAX limit, fills them from the troop's hero id list, and
 * picks the row title and minimum player level from the row's position. Clicking the row checks
 * that level and then opens the hero lineup panel set to this troop's type and combine id.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 攻城战中的军队单条
/// </summary> 

public class SiegeTroopsPre : HotFixBridge
{
    List<TroopData> mTroopList;

    public UILabel troopNameLab;
    public UILabel battleLab;

    public UIGrid heroGrid;

    /// <summary>
    /// Atlas of the placeholder sprite passed to OnTroopHero.InitClear.
    /// </summary>
    public UIAtlas lobbyShare;

    public UISprite BackGroud;

    /// <summary>
    /// Template cloned under heroGrid for each head slot.
    /// </summary>
    public OnTroopHero mTroopHero;

    private List<OnTroopHero> mTroopHeroList = new List<OnTroopHero>();

    TroopData troopData;

    /// <summary>
    /// Key of this row's entry in the manager's dictionary; handed to Troops as combineTid.
    /// </summary>
    int commbineId;

    /// <summary>
    /// Minimum player level to edit this troop; it keeps its last value, 0 at first, when the troop
    /// type or position matches no case in Init.
    /// </summary>
    int setTroopLv;

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(gameObject).onClick += TroopSet;
    }

    void TroopSet(GameObject go)
    {
        if (UseLua<GameObject>("TroopSet", go)) return;

        // With setTroopLv 25, a level 20 player gets the tip showing 25 and no panel opens.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < setTroopLv)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Siege_Set_Troop_LvLimit_Tips"), setTroopLv));
            return;
        }

        // Runs after the lineup panel is created and points the Troops editor at this troop.
        System.Action<GameObject> gTroopEditWindowCreateSuccess = (obj) =>
        {
            Troops gTroop = obj.GetComponent<Troops>();

            gTroop.InitEnemy(false);
            gTroop.troopType = troopData.tTroopType;
            gTroop.combineTid = commbineId;
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, gTroopEditWindowCreateSuccess);

    }

    public void Init(int num, int commbineId, TroopData troopData)
    {
        if (UseLua<int, int, TroopData>("Init", num, commbineId, troopData)) return;

        this.troopData = troopData;
        this.commbineId = commbineId;

        battleLab.text = troopData.tBattleEffect.ToString();

        List<int> heroIdList = troopData.mTroopHeroIdList;
        Dictionary<int, HeroData> heroDataDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        // number counts down from the limit to name new slots, so with a limit of 5 they are named
        // 0005, 0004 and so on down to 0001.
        int number = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue;
        for (int i = 0; i < (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue; i++)
        {
            // Once the pool holds the limit every slot is only cleared; on the first call each
            // pass clones and clears one new slot, so the pool ends at the limit.
            if (mTroopHeroList.Count >= (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue)
            {
                mTroopHeroList[i].InitClear(lobbyShare);
            }
            else
            {
                OnTroopHero newOnHero = NGUITools.AddChild(heroGrid.gameObject, mTroopHero.gameObject).GetComponent<OnTroopHero>();
                if (!mTroopHeroList.Contains(newOnHero))
                {
                    newOnHero.gameObject.name = (number--).ToString("0000");
                    mTroopHeroList.Add(newOnHero);
                    mTroopHeroList[i].InitClear(lobbyShare);
                }
            }
        }
        int m = 0;
        // Heroes fill the slots from the first one; each id must be in mHeroMap and the list must
        // be no longer than the slot count.
        foreach (int heroId in heroIdList)
        {
            mTroopHeroList[m].InitHero(heroDataDic[heroId]);
            m++;
        }
        heroGrid.repositionNow = true;

        // For TROOP_TYPE_COMBINE, positions 0 to 2 pick the three wall titles with the first,
        // second and third level limits; any other position leaves title and limit unchanged.
        if (troopData.tTroopType == TroopTypeEnum.TROOP_TYPE_COMBINE)
        {
            switch (num)
            {
                case 0:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_OutWall_Solider");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_ONE].tValue;
                    break;
                case 1:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_InWall_Solider");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_TWO].tValue;
                    break;
                case 2:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_MyWall_Solider");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_THREE].tValue;
                    break;
            }
        }

        // TROOP_TYPE_COMBINE_ATTACK uses the same three level limits with numbered troop titles.
        if(troopData.tTroopType == TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK)
        {
            switch (num)
            {
                case 0:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_First_Troop");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_ONE].tValue;
                    break;
                case 1:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_Second_Troop");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_TWO].tValue;
                    break;
                case 2:
                    troopNameLab.text = LabelDescManager.GetStr("Siege_Three_Troop");
                    setTroopLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_THREE].tValue;
                    break;
            }
        }
    }


}
