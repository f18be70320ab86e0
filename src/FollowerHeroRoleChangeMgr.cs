/*
 * Lists the player's heroes in a wrapping scroll view, six per row, with toggles that filter by
 * profession pair. Start shows every hero in the hero map. Each toggle click rebuilds the list
 * without main heroes, and the three class toggles further keep only heroes whose profession is
 * one of two values. OnUpdaTeItemGood reads the shared mHeroMap and needShow to fill each row.
 */
using System.Collections.Generic;
using UnityEngine;
[LuaExportAttribute]
public class FollowerHeroRoleChangeMgr : HotFixBridge
{
    public GameObject closeBtn;

    public UIToggle allBtn;
    public UIToggle jinBtn;
    public UIToggle yuanBtn;
    public UIToggle fuBtn;

    //全部英雄伙伴列表
    List<HeroData> mHeroMap = new List<HeroData>();
    public UIScrollView nowScrollView;
    public UIWrapContent warp;
    public UIGrid heroGrid;
    public GameObject heroIconInformation;

    /// <summary>
    /// Heroes per wrap row; each row object must have at least this many children. It is set in
    /// Init, so it stays 0 if Start defers to Lua.
    /// </summary>
    int needShow;

    HeroType mtype;
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick += OnClickCloseBtn;

        // Init runs before the toggle handlers are attached, so the first list appears without a
        // filter.
        Init();
        UIEventListener.Get(allBtn.gameObject).onClick += ButtonClick;
        UIEventListener.Get(jinBtn.gameObject).onClick += ButtonClick;
        UIEventListener.Get(yuanBtn.gameObject).onClick += ButtonClick;
        UIEventListener.Get(fuBtn.gameObject).onClick += ButtonClick;
    }
    private void ButtonClick(GameObject go)
    {
        if (go == allBtn.gameObject)
        {
            mtype = HeroType.all;
            InitHero(mtype);
        }
        if (go == jinBtn.gameObject)
        {
            mtype = HeroType.jinzhan;
            InitHero(mtype);
        }
        if (go == yuanBtn.gameObject)
        {
            mtype = HeroType.yuancheng;
            InitHero(mtype);
        }
        if (go == fuBtn.gameObject)
        {
            mtype = HeroType.zhiyuan;
            InitHero(mtype);
        }
    }
    private void Init()
    {
        needShow = 6;
        // This first list is unfiltered, so main heroes appear here but not after any toggle
        // click.
        mHeroMap = new List<HeroData>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values);

        GlobalCommonFunc.InitWrapFunc(nowScrollView, warp, heroGrid.gameObject, heroIconInformation, mHeroMap, needShow, OnUpdaTeItemGood);
    }

    private void InitHero(HeroType mtype, bool isOnly = false)
    {
        mHeroMap = new List<HeroData>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values);
        switch (mtype)
        {
            case HeroType.all:
                // The all toggle still drops main heroes.
                mHeroMap = mHeroMap.FindAll((HeroData o) => {
                    return o.mIsMainHero == BoolEnum.BOOL_FALSE;
                });
                break;
            case HeroType.jinzhan:
                mHeroMap = mHeroMap.FindAll((HeroData o) => {
                    // Keeps non-main heroes of either of the two melee professions; the next two
                    // cases follow the same pattern with their own pair.
                    return o.mIsMainHero == BoolEnum.BOOL_FALSE &&
                    (DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER ||
                    DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN);
                });
                // With isOnly set, all four toggles are hidden and only this one is shown and
                // selected, which pins the view to this filter.
                if (isOnly)
                {
                    SetButton();
                    jinBtn.gameObject.SetActive(true);
                    jinBtn.value = true;
                }
                break;
            case HeroType.yuancheng:
                mHeroMap = mHeroMap.FindAll((HeroData o) => {
                    return o.mIsMainHero == BoolEnum.BOOL_FALSE &&
                    (DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER ||
                    DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER);
                });
                if (isOnly)
                {
                    SetButton();
                    yuanBtn.gameObject.SetActive(true);
                    yuanBtn.value = true;
                }

                break;
            case HeroType.zhiyuan:
                mHeroMap = mHeroMap.FindAll((HeroData o) => {
                    return o.mIsMainHero == BoolEnum.BOOL_FALSE &&
                    (DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE ||
                    DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST);
                });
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
        // The default case reaches here with the unfiltered copy, main heroes included.
        GlobalCommonFunc.InitWrapFunc(nowScrollView, warp, heroGrid.gameObject, heroIconInformation, mHeroMap, needShow, OnUpdaTeItemGood);
    }

    private void SetButton()
    {
        allBtn.gameObject.SetActive(false);
        jinBtn.gameObject.SetActive(false);
        yuanBtn.gameObject.SetActive(false);
        fuBtn.gameObject.SetActive(false);
    }

    private void OnClickCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        // Uses the absolute value, so a negative realIndex maps to the same row as its positive
        // counterpart.
        int index = Mathf.Abs(realIndex);

        for (int i = 0; i < needShow; i++)
        {
            RoleChangeFollowerHero hero = go.transform.GetChild(i).GetComponent<RoleChangeFollowerHero>();

            // Child i of row r shows hero r * needShow + i. With 14 heroes and row 2, children 0
            // and 1 show heroes 12 and 13, and children 2 to 5 are hidden.
            if (mHeroMap.Count > index * needShow + i)
            {
                hero.gameObject.SetActive(true);
                hero.Init(mHeroMap[index * needShow + i]);
            }
            else
            {
                hero.gameObject.SetActive(false);
            }
        }
    }
}
