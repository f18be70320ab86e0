using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rune bag screen of one hero: the hero's rune slots (HeroRune, slot n carries heroOrBag n)
/// and the runes in the bag (heroOrBag 0). A rune clicked opens RuneIntroduce, which equips,
/// unequips, levels up and decomposes it; the screen follows the server's answers.
/// </summary>
public class RuneHero : MonoBehaviour
{
    private static RuneHero instance;
    public static RuneHero Instance
    {
        get { return instance; }
    }

    public List<HeroRune> heroRuneList = new List<HeroRune>();
    public UIGrid bagGrid;
    public GameObject bagRunePrefab;
    public UIScrollView bagScrollView;
    public RuneIntroduce runeIntroduce;
    public GameObject closeBtn;

    public HeroData MHeroData;
    /// <summary>
    /// Experience a decomposed rune gives back, set by RuneIntroduce before the request.
    /// </summary>
    public int nowRuneExp;
    /// <summary>
    /// The rune last clicked.
    /// </summary>
    public BagRune nowBagRune;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        UIEventListener.Get(closeBtn).onClick = OnClose;
    }

    void OnEnable()
    {
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.RUNES_CHANGE_TROOP:
            case Opcodes.RUNES_CHANGE_WEAR:
                runeIntroduce.CloseIntroduce();
                Init(MHeroData);
                break;
            case Opcodes.RUNES_UP_LV:
                Init(MHeroData);
                runeIntroduce.ReShow();
                break;
            case Opcodes.RUNES_DECOMPOSE:
                runeIntroduce.CloseIntroduce();
                // Tells how much rune experience the decomposed rune gave back.
                GlobalModule.Instance.ShowTextTips(DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_RUNES_EXP].GetName() + " +" + nowRuneExp);
                Init(MHeroData);
                break;
        }
    }

    public void Init(HeroData heroData)
    {
        MHeroData = heroData;
        RunesDataManager runesDataManager = Singleton<UserDataManager>.Instance.mRunesDataManager;

        // Slots: one per rune seat of the hero.
        for (int i = 0; i < heroRuneList.Count; i++)
        {
            HeroRune heroRune = heroRuneList[i];
            RunesData runesData = heroData != null && i < heroData.mRunesSeatList.Count ? heroData.mRunesSeatList[i].mRunesData : null;
            heroRune.isOpen = heroData != null && i < heroData.mRunesSeatList.Count;
            if (runesData != null)
            {
                heroRune.mRune.InitRune(runesData, runeIntroduce, bagScrollView, heroData.mRunesSeatList[i].tSeatId);
            }
            else
            {
                heroRune.mRune.RemoveRunes();
            }
        }

        // Bag: runes worn by no hero. One can be equipped when this hero wears none of its base.
        List<RunesData> bagRunes = runesDataManager.GetBagRunes();
        GlobalCommonFunc.InitGridFunc(bagRunes.Count, bagGrid, bagRunePrefab);
        for (int i = 0; i < bagRunes.Count; i++)
        {
            RunesData runesData = bagRunes[i];
            runesData.canEquit = heroData == null || heroData.mRunesSeatList.Find(o => o.mRunesData != null && o.mRunesData.mRunesPro.tRunesBaseProId == runesData.mRunesPro.tRunesBaseProId) == null;
            bagGrid.transform.GetChild(i).GetComponent<BagRune>().InitRune(runesData, runeIntroduce, bagScrollView, 0);
        }
        bagGrid.repositionNow = true;
    }

    /// <summary>
    /// Seat id of the hero's first empty rune seat, -1 when all are taken.
    /// </summary>
    public int GetEquipDex()
    {
        RunesSeat seat = MHeroData.mRunesSeatList.Find(o => o.mRunesData == null);
        return seat != null ? seat.tSeatId : -1;
    }

    //符文背景框
    public string GetBg(RunesPro runesPro)
    {
        switch (runesPro.tCommonColorType)
        {
            case CommonColorTypeEnum.COMMON_COLOR_GREEN:
                return "lv";
            case CommonColorTypeEnum.COMMON_COLOR_BLUE:
                return "lan";
            case CommonColorTypeEnum.COMMON_COLOR_PURPLE:
                return "zi";
            case CommonColorTypeEnum.COMMON_COLOR_GOLD:
                return "jin";
        }
        return string.Empty;
    }

    //符文品质框
    public string GetBgUp(RunesPro runesPro)
    {
        switch (runesPro.tCommonColorType)
        {
            case CommonColorTypeEnum.COMMON_COLOR_GREEN:
                return "NormalColor_2";
            case CommonColorTypeEnum.COMMON_COLOR_BLUE:
                return "NormalColor_3";
            case CommonColorTypeEnum.COMMON_COLOR_PURPLE:
                return "NormalColor_4";
            case CommonColorTypeEnum.COMMON_COLOR_GOLD:
                return "NormalColor_5";
        }
        return string.Empty;
    }

    void OnClose(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
