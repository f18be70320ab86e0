/*
 * Shows the team bonus panel for a list of hero ids. The right-hand buttons choose one of three
 * attribute types (star, grade or stamp), the team is ranked by that attribute, and its weakest
 * member decides the current and next bonus tier. Init runs the steps in order: SetCombineData
 * filters and sorts the tier rows and ranks the team, and GetNowMin turns the weakest value into
 * nowLv, nextMin, isNohave and isActive. The hero slots are then filled, and InitButtonShow and
 * InitDec draw the buttons and tier texts from those fields. Each method first offers its work to
 * Lua through UseLua and returns at once when that call reports it handled.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class CommbineOfHeroManager: HotFixBridge
{
    public GameObject closeBtn;
    public GameObject starBtn;
    public GameObject gradeBtn;
    public GameObject stampBtn;

    public UIAtlas lobbyShare;

    public UIPanel mMainPanel;
    public UIScrollView mScrollView;

    public UIGrid heroGrid;

    public UITable mNowTable;
    public UITable mNextTable;

    public UILabel nowTitle1;
    public UILabel nowTitle2;
    public UILabel nextTitle1;
    public UILabel nextTitle2;
    public UILabel mNowAttrDecLab;
    public UILabel mNextAttrDecLab;
    public UILabel maxLab;
    public UILabel activeLab;

    /// <summary>
    /// 队伍英雄
    /// </summary>
    List<HeroPrefabOfCombine> mTroopHeroList = new List<HeroPrefabOfCombine>();

    /// <summary>
    /// 属性类型
    /// </summary>
    AttributeType mAttributeType = AttributeType.TROOP_HERO_STAR;

    /// <summary>
    /// Tier rows of the chosen attribute type, rebuilt by SetCombineData and kept in ascending tId
    /// order; nowLv and nextLv are 1-based positions in this list.
    /// </summary>
    List<CombineEffectPro> mCombineEffectProList = new List<CombineEffectPro>();

    /// <summary>
    /// 队伍
    /// </summary>
    List<int> troopList = new List<int>();

    /// <summary>
    /// 属性描述
    /// </summary>
    List<UILabel> mNoAttrDecLab = new List<UILabel>();
    List<UILabel> mNeAttrDecLab = new List<UILabel>();

    /// <summary>
    /// 英雄
    /// </summary>
    Dictionary<int, HeroData> mHeroMap = new Dictionary<int, HeroData>();

    /// <summary>
    /// 预制体
    /// </summary>
    public HeroPrefabOfCombine mHeroPrefab;

    /// <summary>
    /// Set by GetNowMin, and true only when a tier was reached, the team has at least four heroes
    /// and isNohave is false; InitDec shows activeLab while this is false.
    /// </summary>
    bool isActive;

    /// <summary>
    /// Threshold handed to every hero slot; GetNowMin picks it from the tier rows.
    /// </summary>
    int nextMin;

    /// <summary>
    /// 是否合格
    /// </summary>
    bool isNohave;

    /// <summary>
    /// 1-based tier index set by GetNowMin; InitDec sets nextLv to nowLv + 1.
    /// </summary>
    int nowLv;
    int nextLv;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(starBtn).onClick += RightBtnClick;
        UIEventListener.Get(gradeBtn).onClick += RightBtnClick;
        UIEventListener.Get(stampBtn).onClick += RightBtnClick;

        // Puts the scroll view's panel one depth above the main panel, so the hero list draws over
        // it.
        mScrollView.panel.depth = mMainPanel.depth + 1;

    }

    /// <summary>
    /// 右边属性选择按钮监听
    /// </summary>
    /// <param name="go"></param>
    void RightBtnClick(GameObject go)
    {
        if (UseLua("RightBtnClick", go))
        {
            return;
        }

        // All three buttons share this handler, and the clicked button picks the attribute type.
        if (go == starBtn)
        {
            mAttributeType = AttributeType.TROOP_HERO_STAR;
        }
        if (go == gradeBtn)
        {
            mAttributeType = AttributeType.TROOP_HERO_GRADE;
        }
        if (go == stampBtn)
        {
            mAttributeType = AttributeType.TROOP_HERO_STAMP;
        }
        // isNohave is cleared only here; GetNowMin sets it but never resets it, so it must be
        // false before the recalculation that Init starts.
        isNohave = false;
        // Rebuilds the whole panel with the stored team, whose order SetCombineData has already
        // changed by sorting it in place.
        Init(troopList);
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="go"></param>
    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
        {
            return;
        }

        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// 界面初始化
    /// </summary>
    public void Init(List<int> list)
    {
        if (UseLua("Init", list))
        {
            return;
        }

        // Shares the user's hero map by reference; every id in the list must be a key in it, or
        // the lookups below throw.
        mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        // The caller's list is kept and later sorted in place, so the caller sees the new order.
        troopList = list;
        // Must run before the slots are filled, because it sorts troopList and sets nextMin, which
        // InitHero uses.
        SetCombineData(mAttributeType);
        // Slot names count down from the configured maximum as four-digit text; for example, a
        // maximum of 5 names the slots 0005, 0004 and so on down to 0001.
        int heroSerial = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue;
        for (int i = 0; i < (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue; i++)
        {
            // Once the pool holds the maximum number of slots, later calls only clear each
            // existing slot instead of adding new ones.
            if (mTroopHeroList.Count >= (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue)
            {
                mTroopHeroList[i].InitClear(lobbyShare);
                continue;
            }
            HeroPrefabOfCombine o = NGUITools.AddChild(heroGrid.gameObject, mHeroPrefab.gameObject).GetComponent<HeroPrefabOfCombine>();
            if (!mTroopHeroList.Contains(o))
            {
                o.gameObject.name = heroSerial--.ToString("0000");

                mTroopHeroList.Add(o);
                mTroopHeroList[i].InitClear(lobbyShare);
            }
        }

        // Heroes fill the slots from the first one, in the descending order set by SetCombineData;
        // the team must not be larger than the slot count.
        int num = 0;
        foreach (int id in troopList)
        {
            mTroopHeroList[num].InitHero(mHeroMap[id], nextMin, mAttributeType);

            ++num;
        }
        heroGrid.repositionNow = true;

        // Both read fields set by GetNowMin, so they must come after SetCombineData.
        InitButtonShow();
        InitDec();
    }

    /// <summary>
    /// 按钮显示
    /// </summary>
    void InitButtonShow()
    {
        if (UseLua("InitButtonShow"))
        {
            return;
        }

        // Each button is shown only when the first config row of its type code (6, 7 or 8) has
        // tOpen equal to 1; a type code with no row makes the [0] index throw.
        List<CombineEffectPro> proList = new List<CombineEffectPro>(DownLoadDataManager.Instance.mCombineEffectProList);

        bool starIsOpen = proList.FindAll(o => o.tType == 6)[0].tOpen == 1;
        starBtn.SetActive(starIsOpen);

        bool gradeIsOpen = proList.FindAll(o => o.tType == 7)[0].tOpen == 1;
        gradeBtn.SetActive(gradeIsOpen);

        bool stampIsOpen = proList.FindAll(o => o.tType == 8)[0].tOpen == 1;
        stampBtn.SetActive(stampIsOpen);
    }

    /// <summary>
    /// 加成显示
    /// </summary>
    void InitDec()
    {
        if (UseLua("InitDec"))
        {
            return;
        }

        // nowLv must be at least 1 here; rows are 0-based, so tier nowLv is row nowLv - 1.
        nowTitle1.text = mCombineEffectProList[nowLv - 1].tDec1;
        nowTitle2.text = mCombineEffectProList[nowLv - 1].tDec2;

        activeLab.gameObject.SetActive(!isActive);

        // Finds the first row with this row's tId, which is the same row when tIds are unique.
        CombineEffectPro pro = mCombineEffectProList.Find(o => o.tId == mCombineEffectProList[nowLv - 1].tId);

        mNowAttrDecLab.text = HeroAttrIncPro.GetHeroAttrIncReward(pro.tHeroAttrIncProId);
       
        mNowTable.repositionNow = true;

        nextLv = nowLv + 1;
        // When the current tier is the last row, the next-tier table is hidden and maxLab is shown
        // instead; for example, with 4 rows and nowLv 4, nextLv - 1 is 4, which equals the count.
        if (nextLv - 1 >= mCombineEffectProList.Count)
        {
            mNextTable.gameObject.SetActive(false);
            maxLab.gameObject.SetActive(true);
            return;
        }
        mNextTable.gameObject.SetActive(true);
        maxLab.gameObject.SetActive(false);

        nextTitle2.text = mCombineEffectProList[nextLv - 1].tDec2;
        nextTitle1.text = mCombineEffectProList[nextLv - 1].tDec1;

        CombineEffectPro pro2 = mCombineEffectProList.Find(o => o.tId == mCombineEffectProList[nextLv - 1].tId);
        mNextAttrDecLab.text = HeroAttrIncPro.GetHeroAttrIncReward(pro2.tHeroAttrIncProId);
        mNextTable.repositionNow = true;

    }

    /// <summary>
    /// 设置类型
    /// </summary>
    /// <param name="mAttributeType">属性类型</param>
    void SetCombineData(AttributeType mAttributeType)
    {
        // The attribute type is handed to Lua as an int.
        if (UseLua("SetCombineData", (int)mAttributeType))
        {
            return;
        }

        List<CombineEffectPro> proList = new List<CombineEffectPro>(DownLoadDataManager.Instance.mCombineEffectProList);
        // Keeps only the rows whose tType equals the attribute type's numeric value.
        mCombineEffectProList = proList.FindAll(o => o.tType == (int)mAttributeType);

        // Rows are sorted into ascending tId order.
        mCombineEffectProList.Sort((o, oo) => { if (o.tId < oo.tId) { return -1; } if (o.tId > oo.tId) { return 1; } return 0; });

        int attrValue = 0;

        switch (mAttributeType)
        {
            case AttributeType.TROOP_HERO_STAR:
                // Each case sorts the team from highest to lowest value, then reads the last hero,
                // so attrValue is the team's lowest value; an empty team makes the index -1, which
                // throws.
                troopList.Sort((o, oo) => { if (mHeroMap[o].mStarLv > mHeroMap[oo].mStarLv) { return -1; } if (mHeroMap[o].mStarLv < mHeroMap[oo].mStarLv) { return 1; } return 0; });
                attrValue = (int)mHeroMap[troopList[troopList.Count - 1]].mStarLv;
                break;
            case AttributeType.TROOP_HERO_GRADE:
                troopList.Sort((o, oo) => { if (mHeroMap[o].mGrade > mHeroMap[oo].mGrade) { return -1; } if (mHeroMap[o].mGrade < mHeroMap[oo].mGrade) { return 1; } return 0; });
                attrValue = (int)mHeroMap[troopList[troopList.Count - 1]].mGrade;
                break;
            case AttributeType.TROOP_HERO_STAMP:
                // Stamp progress is flattened into one number, (layer - 1) * maxLv + tLv; with
                // maxLv 10, layer 3 and level 4 give 24, and a hero with no stamp level counts as
                // 0.
                int maxLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_MARK_MAX_LV].tValue;
                troopList.Sort((o, oo) => {

                    int oData = 0;
                    if (mHeroMap[o].mMarkInHero.mNowMarkLvUpPro != null)
                    {
                        int layer = mHeroMap[o].mMarkInHero.mNowMarkLvUpPro.tLayer;
                        oData = (layer - 1) * maxLv + mHeroMap[o].mMarkInHero.mNowMarkLvUpPro.tLv;
                    }

                    int ooData = 0;
                    if (mHeroMap[oo].mMarkInHero.mNowMarkLvUpPro != null)
                    {
                        int layer = mHeroMap[oo].mMarkInHero.mNowMarkLvUpPro.tLayer;
                        ooData = (layer - 1) * maxLv + mHeroMap[oo].mMarkInHero.mNowMarkLvUpPro.tLv;
                    }

                    if (oData > ooData) { return -1; } if (oData < ooData) { return 1; } return 0;

                });
                // attrValue stays 0 when the weakest hero has no stamp level.
                if (mHeroMap[troopList[troopList.Count - 1]].mMarkInHero.mNowMarkLvUpPro != null)
                {
                    int layer = mHeroMap[troopList[troopList.Count - 1]].mMarkInHero.mNowMarkLvUpPro.tLayer;
                    attrValue = (layer - 1) * maxLv + mHeroMap[troopList[troopList.Count - 1]].mMarkInHero.mNowMarkLvUpPro.tLv;
                }
                break;
            default:
                break;
        }
        GetNowMin(attrValue);

    }

    /// <summary>
    /// 获取界限
    /// </summary>
    /// <param name="attrValue"></param>
    void GetNowMin(int attrValue)
    {
        // Walks the tiers in ascending tId order with a 1-based counter, and nowLv ends on the row
        // where the loop stopped or on the last row. With tValue1 values 3, 5, 7: attrValue 5
        // matches row 2, giving nowLv 2 and nextMin 7; attrValue 4 stops unmet at row 2, giving
        // nowLv 2, nextMin 5 and isNohave true; attrValue 9 passes every row, giving nowLv 3 and
        // nextMin 7.
        int lv = 0;

        // An empty row list skips the loop, so nowLv and nextMin keep their earlier values.
        foreach (var o in mCombineEffectProList)
        {
            lv++;
            nowLv = lv;
            // lv now indexes the row after the current one, clamped to the last row, for the
            // exact-match case below.
            if (lv >= mCombineEffectProList.Count)
            {
                lv = mCombineEffectProList.Count - 1;
            }
            // An exact match on tValue1 makes this row the current tier and the next row's tValue1
            // the target; on the last row the target is its own tValue1.
            if (attrValue == o.tValue1)
            {
                nextMin = mCombineEffectProList[lv].tValue1;
                break;
            }
            // Star and grade compare against tValue1; stamp compares against tValue2 but still
            // records tValue1 when the row is passed.
            if (mAttributeType != AttributeType.TROOP_HERO_STAMP)
            {
                if (attrValue < o.tValue1)
                {
                    nextMin = o.tValue1;
                    isNohave = true;
                    break;
                }
                else
                {
                    nextMin = o.tValue1;
                }
            }
            else
            {
                if (attrValue < o.tValue2)
                {
                    nextMin = o.tValue2;
                    isNohave = true;
                    break;
                }
                else
                {
                    nextMin = o.tValue1;
                }
            }
        }

        // Activation needs a reached tier, at least four heroes in the team and no unmet tier
        // flagged.
        if ((nowLv - 1) >= 0 && troopList.Count >= 4 && !isNohave)
        {
            isActive = true;
        }
        else
        {
            isActive = false;
        }
    }
}
