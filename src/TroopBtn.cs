/*
 * Shows one troop button: Init takes every troop of one kind, shows the type name and summed
 * battle power, and fills head slots from the first troop. A click sets the battle type to None
 * and opens either the siege troop list for the two combine types or the hero lineup editor for
 * any other type.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 队伍按钮
/// </summary>
public class TroopBtn : HotFixBridge
{
    List<TroopData> mTroopList;

    public UILabel troopName;
    public UILabel battleLab;

    public UIGrid heroGrid;

    public UIAtlas lobbyShare;

    /// <summary>
    /// Set by Init from the first troop; TroopSet chooses the popup from it.
    /// </summary>
    public TroopTypeEnum mTroopType;

    public OnTroopHero mTroopHero;

    /// <summary>
    /// Kept so the siege popup can receive the whole dictionary.
    /// </summary>
    Dictionary<int, TroopData> troopData;

    private List<OnTroopHero> mTroopHeroList = new List<OnTroopHero>();

    protected override void Start()
    {
        if (UseLua("Start")) return;


        UIEventListener.Get(gameObject).onClick += TroopSet;
    }

    void TroopSet(GameObject go)
    {
        if (UseLua<GameObject>("TroopSet", go)) return;


        switch (mTroopType)
        {
            case TroopTypeEnum.TROOP_TYPE_COMBINE:
            case TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK:
                {
                    // Combine types hold several troops, so the click opens SiegeTroopsManager
                    // with the whole dictionary and each row there opens the editor itself.
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.None;

                    System.Action<GameObject> gTroopSetTypeSuccess = (obj) =>
                    {
                        SiegeTroopsManager gSiegeTroopsManager = obj.GetComponent<SiegeTroopsManager>();

                        gSiegeTroopsManager.Init(troopData);
                    };
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SiegeTroopsPanel, gTroopSetTypeSuccess);
                }
                break;
            default:
                TroopShow();
                break;
        }
    }

    void TroopShow()
    {
        if (UseLua("TroopShow")) return;

        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.None;

        // Runs once the lineup panel exists and sets the editor to this button's type; unlike a
        // siege row, no combine id is set.
        System.Action<GameObject> gTroopEditPanelSuccessAction = (obj) =>
        {
            Troops gTroop = obj.GetComponent<Troops>();


            gTroop.InitEnemy(false);
            gTroop.troopType = mTroopType;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, gTroopEditPanelSuccessAction);
    }

    public void Init(Dictionary<int, TroopData> troopData)
    {
        if (UseLua<Dictionary<int, TroopData>>("Init", troopData)) return;


        // Expects at least one troop; the first one's tTroopType decides mTroopType for all of
        // them.
        mTroopList = new List<TroopData>(troopData.Values);
        this.troopData = troopData;

        mTroopType = mTroopList[0].tTroopType;

        TroopTypePro troopTypePro = DownLoadDataManager.Instance.mTroopTypeProDic[mTroopType];

        troopName.text = troopTypePro.tTroopName;
        int num = 0;
        // Battle power is the sum over all troops, so troops of 1200 and 800 show 2000.
        for (int i = 0; i < mTroopList.Count; i++)
        {
            num += mTroopList[i].tBattleEffect;
        }
        battleLab.text = num.ToString();

        // Only the first troop's heroes fill the slots.
        List<int> heroIdList = mTroopList[0].mTroopHeroIdList;
        Dictionary<int, HeroData> heroDataDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        int number = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue;
        // Same slot pool as SiegeTroopsPre: cloned up to INT_TROOP_HERO_MAX on the first call and
        // only cleared afterwards, with names counting down from the limit.
        for (int i = 0; i < (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue; i++)
        {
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
        foreach (int heroId in heroIdList)
        {
            mTroopHeroList[m].InitHero(heroDataDic[heroId]);
            m++;
        }
        heroGrid.repositionNow = true;
    }
}
