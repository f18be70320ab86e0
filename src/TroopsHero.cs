/*
 * Drives the hero picker of the troop screen. InitHero builds herodataList from the player's
 * heroes, filtered by the sex setting, the class tab and the troop type. OrderFunc sorts that list
 * by the option chosen in the sort popup, and SetHero sizes a pool of six-hero rows. CloneHero and
 * OnUpdateItem then feed those rows to a UIWrapContent that recycles them while scrolling. The
 * class toggles reach InitHero through ButtonClick, and each method tries a Lua implementation
 * first and returns when it handles the call.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System;

public class TroopsHero : HotFixBridge, IHeroClick
{
    public Transform cache;

    public List<HeroPrefabOfBag> mHeroPrefabList = new List<HeroPrefabOfBag>();

    public HerosOfBagSmall heroPrefab;
    public UIWrapContent wrap;

    public UIToggle allBtn;
    public UIToggle jinBtn;
    public UIToggle yuanBtn;
    public UIToggle fuBtn;

    public UIPopupList mSortPopList;
    /// <summary>
    /// Holds the last sort option applied. It starts at 1000, which matches none of the popup's
    /// data values 0 to 3, so the first change always sorts.
    /// </summary>
    private int mSortPopListdata = 1000;
    public UIPanel mSortPanel;


    private ProfressionEnum curProfession;
    /// <summary>
    /// Rebuilt on every InitHero as the player's heroes after the sex filter; herodataList is the
    /// class-filtered subset that is sorted and shown.
    /// </summary>
    private List<HeroData> mHeroMap = new List<HeroData>();
    private List<HeroData> herodataList;
    /// <summary>
    /// Pool of row objects under the wrap. Rows are reused across refreshes and added only when the
    /// pool is too small.
    /// </summary>
    List<HerosOfBagSmall> mManyHerosList = new List<HerosOfBagSmall>();
    /// <summary>
    /// Stays true until the popup items and the onChange delegate are set up, so they are added
    /// once per instance.
    /// </summary>
    private bool isNeedOrder = true;

    public UIScrollView scrollView;
    private int troopsId;
    private List<int> troopsHeroIdList;
    public SexType mSex;
    /// <summary>
    /// The class tab currently shown. ButtonClick ignores a click on the tab that is already
    /// active.
    /// </summary>
    HeroType mtype;

    protected override void Start()
    {
        if (UseLua("Start")) return;
        UIEventListener.Get(allBtn.gameObject).onClick += ButtonClick;
        UIEventListener.Get(jinBtn.gameObject).onClick += ButtonClick;
        UIEventListener.Get(yuanBtn.gameObject).onClick += ButtonClick;
        UIEventListener.Get(fuBtn.gameObject).onClick += ButtonClick;
    }

    void ButtonClick(GameObject go)
    {
        if (UseLua<GameObject>("ButtonClick", go)) return;
        // Set before filtering so that the next OrderFunc call re-sorts even if the sort option
        // did not change.
        isButton = true;
        if (go == allBtn.gameObject)
        {
            if (mtype == HeroType.all)
            {
                return;
            }
            mtype = HeroType.all;
            InitHero(mtype);
        }
        if (go == jinBtn.gameObject)
        {
            if (mtype == HeroType.jinzhan)
            {
                return;
            }
            mtype = HeroType.jinzhan;
            InitHero(mtype);
        }
        if (go == yuanBtn.gameObject)
        {
            if (mtype == HeroType.yuancheng)
            {
                return;
            }
            mtype = HeroType.yuancheng;
            InitHero(mtype);
        }
        if (go == fuBtn.gameObject)
        {
            if (mtype == HeroType.zhiyuan)
            {
                return;
            }
            mtype = HeroType.zhiyuan;
            InitHero(mtype);
        }
    }

    /// <summary>
    /// Hides all four class toggles; InitHero then shows only the toggle it is locked to.
    /// </summary>
    void SetButton()
    {
        if (UseLua("SetButton")) return;
        allBtn.gameObject.SetActive(false);
        jinBtn.gameObject.SetActive(false);
        yuanBtn.gameObject.SetActive(false);
        fuBtn.gameObject.SetActive(false);
    }

    /// <summary>
    /// With isOnly true and a class other than all, the screen is locked to that class: only its
    /// toggle stays visible and it is switched on.
    /// </summary>
    public void InitHero(HeroType mtype, bool isOnly = false)
    {
        if (isUseLua)
        {
            CallMethod("InitHero", mtype);
            return;
        }
        // Reads the current troop's member id list and places the sort panel one depth above the
        // scroll view's panel, so the popup draws over the hero rows.
        troopsId = Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId;
        troopsHeroIdList = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap[troopsId].mTroopHeroIdList;
        scrollView = GetComponentInChildren<UIScrollView>();

        //上移一层
        mSortPanel.depth = scrollView.panel.depth + 1;
        if (herodataList == null)
        {
            herodataList = new List<HeroData>();
        }
        else
        {
            herodataList.Clear();
        }
        // Copies the values into a new list so that FindAll never touches the data manager's map.
        // tSex 1 is kept for SEX_MAN and 2 for SEX_WOMEN; any other mSex keeps both.
        mHeroMap = new List<HeroData>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values);
        if (mSex == SexType.SEX_MAN)
        {
            mHeroMap = mHeroMap.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tSex == 1);
        }
        if (mSex == SexType.SEX_WOMEN)
        {
            mHeroMap = mHeroMap.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tSex == 2);
        }
        switch (mtype)
        {
            case HeroType.all:
                // Outside chrono and expedition troops the main hero is left out of every class
                // list; in those two troop types it can be picked as well.
                if (Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_CHRONO && Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_EXPEDITION)
                {
                    herodataList = mHeroMap.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE);
                }
                else
                {
                    herodataList = new List<HeroData>(mHeroMap);
                }
                break;
            case HeroType.jinzhan:
                if (Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_CHRONO && Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_EXPEDITION)
                {
                    // This tab keeps profession codes 2 and 3. The ranged tab keeps 1 and 5, and
                    // the support tab keeps 4 and 6.
                    herodataList = mHeroMap.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE && (DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 2 || DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 3));
                }
                else
                {
                    herodataList = mHeroMap.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 2 || DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 3);
                }
                if (isOnly)
                {
                    SetButton();
                    jinBtn.gameObject.SetActive(true);
                    jinBtn.value = true;
                }
                break;
            case HeroType.yuancheng:
                if (Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_CHRONO && Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_EXPEDITION)
                {
                    herodataList = mHeroMap.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE && (DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 1 || DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 5));
                }
                else
                {
                    herodataList = mHeroMap.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 1 || DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 5);
                }
                if (isOnly)
                {
                    SetButton();
                    yuanBtn.gameObject.SetActive(true);
                    yuanBtn.value = true;
                }
                break;
            case HeroType.zhiyuan:
                if (Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_CHRONO && Troops.Instance.troopType != TroopTypeEnum.TROOP_TYPE_EXPEDITION)
                {
                    herodataList = mHeroMap.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE && (DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 4 || DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 6));
                }
                else
                {
                    herodataList = mHeroMap.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 4 || DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == 6);
                }
                if (isOnly)
                {
                    SetButton();
                    fuBtn.gameObject.SetActive(true);
                    fuBtn.value = true;
                }
                break;
            default:
                break;
        }
        if (isNeedOrder)
        {
            // Each popup item carries its sort key as data (0 battle power, 1 level, 2 star, 3
            // grade), and OrderFunc switches on that key.
            mSortPopList.Clear();
            //战力
            mSortPopList.AddItem(LabelDescManager.GetStr("Sort_Type_By_Battle"), 0);
            //等级
            mSortPopList.AddItem(LabelDescManager.GetStr("Sort_Type_By_Lv"), 1);
            //星级
            mSortPopList.AddItem(LabelDescManager.GetStr("Sort_Type_By_StarLv"), 2);
            //品阶
            mSortPopList.AddItem(LabelDescManager.GetStr("Sort_Type_By_Grade"), 3);

            mSortPopList.onChange.Add(new EventDelegate(OrderFunc));
            isNeedOrder = false;
        }
        // sortString is static, so the last chosen sort label carries over to the next time this
        // screen opens. The first item is the fallback when no label has been chosen yet.
        if (sortString == string.Empty)
        {
            sortString = mSortPopList.items[0];
        }
        mSortPopList.value = sortString;
    }

    private void OrderFunc()
    {
        if (UseLua("OrderFunc")) return;
        // Skips re-sorting when the option is unchanged and the call did not follow a class toggle
        // click.
        if (mSortPopListdata == (int)mSortPopList.data && !isButton)
        {
            return;
        }
        switch ((int)mSortPopList.data)
        {
            case 0:
                // Each comparer adds three -1/0/1 results weighted 1, 2 and 4 and negates the sum.
                // The state term therefore outranks the sort key, the sort key outranks the config
                // id, and the order is descending. Example: o has higher battle power but a lower
                // config id, so first -1 and second 1 give -(-1+2) = -1, and o comes first.
                herodataList.Sort((o, oo) =>
                {
                    int first = o.mHeroProId.CompareTo(oo.mHeroProId);
                    int second = o.mBattleEffect.CompareTo(oo.mBattleEffect);
                    int third = 0;
                    int isOpenHeroList = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;
                    // In all four comparers the state term counts only for common troops when the
                    // config switch equals 1. It compares oo against o, so after the negation
                    // heroes with the lower state value sort first.
                    if (Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_COMMON && isOpenHeroList == 1)
                    {
                        third = System.Convert.ToInt32(oo.mHeroState).CompareTo(System.Convert.ToInt32(o.mHeroState));
                    }
                    return -(first + (second * 2) + (third * 4));
                });
                break;
            case 1:
                herodataList.Sort((o, oo) =>
                {
                    int first = o.mHeroProId.CompareTo(oo.mHeroProId);
                    int second = o.mLv.CompareTo(oo.mLv);
                    int third = 0;
                    int isOpenHeroList = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;
                    if (Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_COMMON && isOpenHeroList == 1)
                    {
                        third = System.Convert.ToInt32(oo.mHeroState).CompareTo(System.Convert.ToInt32(o.mHeroState));
                    }
                    return -(first + (second * 2) + (third * 4));
                });
                break;
            case 2:
                herodataList.Sort((o, oo) =>
                {
                    int first = o.mHeroProId.CompareTo(oo.mHeroProId);
                    int second = o.mStarLv.CompareTo(oo.mStarLv);
                    int third = 0;
                    int isOpenHeroList = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;
                    if (Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_COMMON && isOpenHeroList == 1)
                    {
                        third = System.Convert.ToInt32(oo.mHeroState).CompareTo(System.Convert.ToInt32(o.mHeroState));
                    }
                    return -(first + (second * 2) + (third * 4));
                });
                break;
            case 3:
                herodataList.Sort((o, oo) =>
                {
                    int first = o.mHeroProId.CompareTo(oo.mHeroProId);
                    int second = o.mGrade.CompareTo(oo.mGrade);
                    int third = 0;
                    int isOpenHeroList = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;
                    if (Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_COMMON && isOpenHeroList == 1)
                    {
                        third = System.Convert.ToInt32(oo.mHeroState).CompareTo(System.Convert.ToInt32(o.mHeroState));
                    }
                    return -(first + (second * 2) + (third * 4));
                });
                break;
        }
        // Records the applied option and its label, and clears isButton, before the rows are
        // rebuilt.
        mSortPopListdata = (int)mSortPopList.data;
        isButton = false;
        sortString = mSortPopList.items[(int)mSortPopList.data];
        SetHero();
    }

    /// <summary>
    /// Makes exactly cloneNum rows active. It reuses pooled rows, instantiates from heroPrefab when
    /// the pool is short, and deactivates the rest, renaming their hero slots. All of this runs
    /// before the first yield, so it finishes inside the StartCoroutine call.
    /// </summary>
    IEnumerator CloneHero(int cloneNum)
    {
        int count = 0;
        for (int i = 0; i < cloneNum; i++)
        {
            if (count >= mManyHerosList.Count)
            {
                GameObject go = NGUITools.AddChild(wrap.gameObject, heroPrefab.gameObject);
                mManyHerosList.Add(go.GetComponent<HerosOfBagSmall>());
            }
            mManyHerosList[i].gameObject.SetActive(true);
            count++;
        }

        if (count < mManyHerosList.Count)
        {
            for (int i = count; i < mManyHerosList.Count; i++)
            {
                mManyHerosList[i].gameObject.SetActive(false);
                for (int j = 0; j < mManyHerosList[i].heroPrefabList.Count; j++)
                {
                    mManyHerosList[i].heroPrefabList[j].gameObject.name = "0000000";
                }
            }
        }
        // Emptied here because OnUpdateItem refills it as the wrap initializes its rows again.
        mHeroPrefabList.Clear();
        wrap.ReSetScroll();
        // The wrap range uses the total row count listNum, not the pool size, so a few pooled rows
        // can scroll over all rows.
        WrapSet(listNum);
        wrap.WrapReset();
        yield return new WaitForEndOfFrame();
    }

    private void SetHero()
    {
        if (UseLua("SetHero")) return;
        UIPanel panel = scrollView.GetComponent<UIPanel>();
        // Compares the rows needed to cover the panel, plus two spare, with the total rows at six
        // heroes per row; the pool gets the smaller number. Example: 14 heroes make 3 rows, and a
        // panel 400 high with item size 120 needs 4 + 2 = 6, so 3 rows are built.
        int listNum2 = Mathf.CeilToInt((panel.height / wrap.itemSize)) + 2;
        listNum = Mathf.CeilToInt(herodataList.Count /6f);
        int cloneNum = listNum2 > listNum ? listNum : listNum2;
        // Stops a CloneHero started by an earlier refresh before starting a new one.
        StopAllCoroutines();
        StartCoroutine(CloneHero(cloneNum));

    }

    int listNum = 0;

    bool isButton = false;


    void WrapSet(int cloneNum)
    {
        if (UseLua<int>("WrapSet", cloneNum)) return;
        // Indices run from -(cloneNum - 1) up to 0, so realIndex arrives as zero or negative and
        // OnUpdateItem uses its absolute value as the row number. Example: 3 rows give indices -2
        // to 0.
        wrap.minIndex = -(cloneNum - 1);
        wrap.maxIndex = 0;
        wrap.onInitializeItem = OnUpdateItem;
    }

    void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua<GameObject, int, int>("OnUpdateItem", go, wrapIndex, realIndex)) return;
        HerosOfBagSmall item = go.GetComponent<HerosOfBagSmall>();
        var index = Mathf.Abs(realIndex);
        item.Init(herodataList,index,this);
        // Slots the row leaves inactive are renamed, and active ones are gathered into
        // mHeroPrefabList once each.
        for (int i = 0; i < 6; i++)
        {
            if (!item.heroPrefabList[i].gameObject.activeSelf)
            {
                item.heroPrefabList[i].gameObject.gameObject.name = "0000000";
            }
            else
            {
                if (!mHeroPrefabList.Contains(item.heroPrefabList[i]))
                {
                    mHeroPrefabList.Add(item.heroPrefabList[i]);
                }
            }
        }
    }

    public static string sortString = string.Empty;

    public void OnHeroClick(HeroPrefabOfBag heroPrefabOfBag)
    {
        if (isUseLua)
        {
            CallMethod("OnHeroClick", heroPrefabOfBag);
            return;
        }

        // Other parts of the troop screen learn of the selection through the TROOPS local message
        // before any voice plays.
        LocalMessage.SendLocalMessage(LocalOpcodes.TROOPS, "OnCampHeroClick", heroPrefabOfBag);

        if (heroPrefabOfBag.mHeroBasePro != null)
        {
            // Random.Range with int bounds excludes the maximum, so index runs from 0 to len - 1;
            // an empty voice list returns before any indexing.
            var len = heroPrefabOfBag.mHeroBasePro.tSpeek.Count;
            if (len == 0) return;
            int index = UnityEngine.Random.Range(0, heroPrefabOfBag.mHeroBasePro.tSpeek.Count);
            UIAudioControl.PlaySingleAudio(heroPrefabOfBag.mHeroBasePro.tSpeek[index]);
        }
        else
        {
            Debuger.LogError("shengyinmeideine");
        }
    }
}
