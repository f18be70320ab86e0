/*
 * Drives one hero slot in a hero picker: InitHero fills the icon, frame, profession, grade, level,
 * name and star row from the player's hero map and the downloaded tables, or empties the slot
 * through ClearHero when the id is 0. When the slot sits in the bag, the current Troops.troopType
 * adds more state: a dark overlay for heroes already placed, and in chrono and expedition modes a
 * health bar, a defeated marker or a reset button. Clicks go back through the IHeroClick saved by
 * InitHero, and the reset button asks for confirmation and enough gold before it sends a reset
 * packet. Most methods first pass the call to UseLua and skip their own body when that returns
 * true.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class HeroPrefabOfBag : HotFixBridge
{
    public UISprite sprite;
    public UITexture heroTex;
    /// <summary>
    /// Dark overlay; shown when the hero is already in the troop being edited or is away on
    /// follower exploration, and hidden whenever the slot is not in the bag.
    /// </summary>
    public GameObject black;
    public UIGrid starGrid;

    /// <summary>
    /// Set from the user hero map for a nonzero heroId and set to null by ClearHero; RefreshStar
    /// and the follower check in InitHero both read it.
    /// </summary>
    public HeroData heroData;

    /// <summary>
    /// 0 marks an empty slot; the click, reset and refresh paths all test for it before they touch
    /// hero data.
    /// </summary>
    public int heroId;

    /// <summary>
    /// Click target saved at the end of InitHero; Init reuses it so a slot can be refreshed without
    /// passing it again.
    /// </summary>
    IHeroClick mHeroClick;

    /// <summary>
    /// When true, clicks outside chrono and expedition only show a tip instead of reaching
    /// mHeroClick; ChangeHeroData sets it and ClearHero resets it.
    /// </summary>
    bool iMainHero;
    public UILabel nameLabel;
    public UILabel lvLab;

    public UISprite captainSpr;
    public UISprite kuangSpr;
    public UISprite heroTypeSpr;
    public UISprite heroTypeKSpr;
    public UISprite abcsSpr;
    public UILabel heroStatus;

    /// <summary>
    /// Health bar for chrono and expedition modes, with values from 0 to 1.
    /// </summary>
    public UISlider mLifeSlider;

    public HeroBasePro mHeroBasePro;

    public GameObject resetBtn;
    public GameObject dieObj;
    /// <summary>
    /// Per-hero chrono battle log keyed by hero id; its tLastHpPercent feeds the health bar.
    /// </summary>
    Dictionary<int, SuperSpaceGateHeroLog> heroSuperLogDic;
    /// <summary>
    /// Expedition remaining health in per-mille, keyed by hero id; an id with no entry counts as
    /// full health.
    /// </summary>
    Dictionary<int, int> heroExpediteDic;
    protected override void Start()
    {
        if (UseLua("Start")) return;

        // The whole slot is the click area, and the reset button gets its own handler.
        UIEventListener.Get(base.gameObject).onClick = OnClickGameObject;
        UIEventListener.Get(resetBtn).onClick = OnClickResetBtn;
    }

    private void OnClickResetBtn(GameObject go)
    {
        if (UseLua<GameObject>("OnClickResetBtn", go)) return;

        // Chrono reset: the cost config id comes from the int table, GetNextCostNum turns it into
        // this reset's gold price, and when GetIsNeedToVip is true the flow ends with no dialog.
        if (heroId != 0 && Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_CHRONO)
        {
            int a = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SUPERGATE_RESET_HERO].tValue;
            int needGold = DownLoadDataManager.Instance.GetNextCostNum(a);
            if (GlobalCommonFunc.GetIsNeedToVip(a))
            {
                return;
            }
            // The packet is only sent from the confirm callback and only after IsGoldEnough
            // passes, so a dismissed dialog or too little gold sends nothing.
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Troops_Reset_This_Hero"), needGold),
            delegate { if (!GlobalModule.Instance.IsGoldEnough(needGold)) { return; } Singleton<SendPacket>.Instance.GATE_SUPER_SPACE_RESET_HERO(heroId); });
        }
        // Expedition reset uses the same steps with its own cost id, text key and packet;
        // troopType holds one value, so at most one of the two blocks runs.
        if (heroId != 0 && Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_EXPEDITION)
        {
            if (!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_EXPEDITION_RESETH_ERO_COST_ID))
            {
                Debuger.LogError("intpro not has key:" + 7703);
            }
            int a = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_EXPEDITION_RESETH_ERO_COST_ID].tValue;
            int needGold = DownLoadDataManager.Instance.GetNextCostNum(a);
            if (GlobalCommonFunc.GetIsNeedToVip(a))
            {
                return;
            }
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Expedition_Reset_Hero_Cost"), needGold),
            delegate { if (!GlobalModule.Instance.IsGoldEnough(needGold)) { return; } Singleton<SendPacket>.Instance.CRUSADE_HERO_RESET(heroId); });
        }
    }
 
    void LoadGoldRecharge()
    {
        // Runs once the VIP panel has been created and switches it to the top-up page through
        // VIPManage.
        System.Action<GameObject> gResetGoldResultAction = (obj) =>
        {
            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
        };

        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, gResetGoldResultAction);
    }
    
    public void Init(bool isInBag)
    {
        // Uses the heroId and click target saved by the last InitHero call.
        if (UseLua<bool>("Init", isInBag)) return;

        InitHero(mHeroClick, heroId, isInBag);
    }
    public void InitHero(IHeroClick heroClick, int heroId, bool isInBag = false)
    {
        // Fills the slot for heroId or clears it for 0, then adds the bag-only state for the
        // current troop type; a nonzero heroId must be a key of mHeroMap, and the hero's proto and
        // grade entries must exist, or the dictionary lookups throw.
        if (UseLua<IHeroClick, int, bool>("InitHero", heroClick, heroId, isInBag)) return;
        

        // Reset button, defeated marker and health bar start hidden so a reused slot never keeps
        // the previous hero's mode state; the bag switch below turns them back on where needed.
        resetBtn.SetActive(false);
        dieObj.SetActive(false);
        mLifeSlider.gameObject.SetActive(false);
        if (heroId == 0)
        {
            // heroId is stored before ClearHero, which leaves it unchanged.
            this.heroId = heroId;
            ClearHero();
        }
        else
        {
            this.heroId = heroId;
            // Both dictionaries are held by reference, so the bag switch reads the data managers'
            // current values.
            heroSuperLogDic = Singleton<UserDataManager>.Instance.mGateDataManager.mSuperSpaceGateHeroLogDic;
            heroExpediteDic = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeHeroHpPermilDic;

            heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[heroId];

            mHeroBasePro = heroData.heroBasePro;

            Dictionary<int, HeroPro> heroProDic = DownLoadDataManager.Instance.heroDic;
            KitBagAtlasManager.SetSprite(sprite, heroProDic[heroData.mHeroProId].SmallPic);
            KitBagAtlasManager.SetSprite(kuangSpr, heroData.GetColorIcon());

            heroTypeSpr.spriteName = heroData.GetProfessionICon;
            heroTypeKSpr.spriteName = heroData.GetArmsBoundIcon();

            Dictionary<int, HeroGradePro> mHeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
            abcsSpr.spriteName = mHeroGradeProDic[(int)heroData.mGrade].tStrHeroGradeIcon;
            if (heroTex != null)
            {
                ResoursesManager.SetHeroTex(heroTex, heroProDic[heroData.mHeroProId].ModelName);
            }

            nameLabel.text = heroProDic[heroData.mHeroProId].tName;
            if (lvLab != null)
            {
                lvLab.gameObject.SetActive(true);
                lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), heroData.mLv);
            }
            RefreshStar();

            // Int-table switch: the exploring-follower overlay and status label only appear when
            // this value is 1, the hero is in HERO_STATE_FOLLOWER_EXPLORE and the battle type is
            // COMMON.
            int fakeTroop = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;
            if (heroData.mHeroState == HeroState.HERO_STATE_FOLLOWER_EXPLORE && Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.COMMON && fakeTroop == 1)
            {
                black.gameObject.SetActive(true);
                heroStatus.gameObject.SetActive(true);
            }
            else
            {
                black.gameObject.SetActive(false);
                heroStatus.gameObject.SetActive(false);
            }
        }

        if (isInBag)
        {
            // In the bag the overlay marks heroes the current troop already uses: most types check
            // mSelectTroopData.mTroopHeroIdList, while the two combine types check the lists kept
            // on Troops; types with no case leave the overlay as it was set above.
            TroopTypeEnum troopEnmu = Troops.Instance.troopType;
            switch (troopEnmu)
            {
                case TroopTypeEnum.TROOP_TYPE_ARENA:
                    black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK:
                    black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_COMMON:
                    black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_COMBINE:
                    black.SetActive(Troops.Instance.CombineAllHero.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK:
                    black.SetActive(Troops.Instance.AttackCombineAllHero.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_FAMALE:
                    black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_MALE:
                    black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                    break;
                case TroopTypeEnum.TROOP_TYPE_MELEE:
                case TroopTypeEnum.TROOP_TYPE_REMOTE:
                case TroopTypeEnum.TROOP_TYPE_ASSIST:
                    {
                        black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                        break;
                    }
                case TroopTypeEnum.TROOP_TYPE_CHRONO:
                    {
                        if (Singleton<UserDataManager>.Instance.mGateDataManager.mAlreadyAtkHeroIdDic.ContainsKey(heroId))
                        {
                            resetBtn.SetActive(false);
                        }

                        // Chrono health comes from tLastHpPercent on a 0 to 100 scale, so 35 gives
                        // 0.35; a hero with no log entry is shown at full health.
                        mLifeSlider.gameObject.SetActive(true);
                        if (heroSuperLogDic.ContainsKey(heroId))
                        {
                            mLifeSlider.value = heroSuperLogDic[heroId].tLastHpPercent / 100f;
                        }
                        else
                        {
                            mLifeSlider.value = 1f;
                        }
                        // In chrono a hero at 0 health shows the defeated marker.
                        if (mLifeSlider.value <= 0)
                        {
                            dieObj.SetActive(true);
                        }

                        black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                        break;
                    }
                case TroopTypeEnum.TROOP_TYPE_EXPEDITION:
                    {
                        mLifeSlider.gameObject.SetActive(true);
                        // Expedition health is per-mille, so 500 gives 0.5; no entry means full
                        // health.
                        if (heroExpediteDic.ContainsKey(heroId))
                        {
                            mLifeSlider.value = heroExpediteDic[heroId] / 1000f;
                        }
                        else
                        {
                            mLifeSlider.value = 1f;
                        }
                        // In expedition a hero at 0 health gets the reset button instead of the
                        // defeated marker, which leads to OnClickResetBtn.
                        if (mLifeSlider.value <= 0)
                        {
                            resetBtn.SetActive(true);
                        }

                        black.SetActive(Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData.mTroopHeroIdList.Contains(heroId));
                        break;
                    }
            }

            //异乡人处理
            int fakeTroop = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;
            // Repeats the exploring-follower check after the switch, because the switch may have
            // hidden the overlay again; heroData is null here for an empty slot, hence the null
            // test.
            if (heroData != null && heroData.mHeroState == HeroState.HERO_STATE_FOLLOWER_EXPLORE && Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.COMMON && fakeTroop == 1)
            {
                black.gameObject.SetActive(true);
                heroStatus.gameObject.SetActive(true);
            }

        }
        else
        {
            // Outside the bag the overlay is always hidden, even for an exploring follower.
            black.SetActive(false);
        }

        // Stored last, so the click target only changes when the C# body of InitHero runs to the
        // end.
        mHeroClick = heroClick;
    }

    void RefreshStar()
    {
        if (UseLua("RefreshStar")) return;

        if (heroData != null)
        {
            // The returned map goes from a child index of starGrid to a sprite name; each child
            // with a key is shown with that sprite and every other child is hidden, so keys 0 to 2
            // show the first three stars.
            Dictionary<int, string> strIndexDic = GlobalCalculateTool.GetTiltStarNumByStar((int)heroData.GetShowStarLv);


            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                if (strIndexDic.ContainsKey(i))
                {
                    starGrid.transform.GetChild(i).gameObject.SetActive(true);
                    starGrid.transform.GetChild(i).GetComponent<UISprite>().spriteName = strIndexDic[i];
                }
                else
                {
                    starGrid.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // With no hero every star is hidden.
            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                starGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        // Asks the grid to lay its children out again after some were shown or hidden.
        starGrid.repositionNow = true;
    }

    #region 其他方法

    /// <summary>
    /// 置为卒
    /// </summary>
    /// <param name="iMainHero"></param>
    public void ChangeHeroData(bool iMainHero)
    {
        // Goes through isUseLua and CallMethod rather than UseLua, and always returns after that
        // call.
        if (isUseLua)
        {
            this.CallMethod<bool>("ChangeHeroData", iMainHero);
            return;
        }

        if (heroId == 0)
        {
            ClearHero();
        }
        else
        {
            // Unlike InitHero this refresh sets iMainHero, keeps mHeroClick, and leaves the
            // overlay, reset button and defeated marker untouched.
            this.iMainHero = iMainHero;
            Dictionary<int, HeroPro> heroProDic = DownLoadDataManager.Instance.heroDic;
            heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[heroId];

            heroExpediteDic = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeHeroHpPermilDic;

            KitBagAtlasManager.SetSprite(sprite, heroProDic[heroData.mHeroProId].SmallPic);

            {

                // Frame and type sprites are switched back on here because ClearHero hides them
                // and InitHero does not re-enable them.
                kuangSpr.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(kuangSpr, heroData.GetColorIcon());
                heroTypeKSpr.gameObject.SetActive(true);
                heroTypeSpr.gameObject.SetActive(true);

                heroTypeSpr.spriteName = heroData.GetProfessionICon;
                heroTypeKSpr.spriteName = heroData.GetArmsBoundIcon();
                Dictionary<int, HeroGradePro> mHeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
                abcsSpr.spriteName = mHeroGradeProDic[(int)heroData.mGrade].tStrHeroGradeIcon;
            }

            if (heroTex != null)
            {

                // The texture is loaded from an asset bundle and only assigned when this callback
                // runs.
                System.Action<Texture> tTextureAction = (tex) =>
                {
                    heroTex.mainTexture = tex;

                };
                string assetBundleName = ResourcesPath.CreatePath("HeroTex/", TexSubPath.HeroTex.ToString(), heroProDic[heroData.mHeroProId].ModelName);

                AssetBundleManager.Instance.GetTexture(assetBundleName, heroProDic[heroData.mHeroProId].ModelName, tTextureAction, null);
            }
            if (lvLab != null)
            {
                lvLab.gameObject.SetActive(true);
                lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), heroData.mLv);
            }
            RefreshStar();

            // Only expedition shows the health bar here, with the same per-mille scaling as
            // InitHero; every other type hides it.
            TroopTypeEnum troopEnmu = Troops.Instance.troopType;
            switch (troopEnmu)
            {
                case TroopTypeEnum.TROOP_TYPE_EXPEDITION:
                    {
                        mLifeSlider.gameObject.SetActive(true);
                        if (heroExpediteDic.ContainsKey(heroId))
                        {
                            mLifeSlider.value = heroExpediteDic[heroId] / 1000f;
                        }
                        else
                        {
                            mLifeSlider.value = 1f;
                        }
                        break;
                    }
                default:
                    mLifeSlider.gameObject.SetActive(false);
                    break;
            }
        }
    }

    /// <summary>
    /// 清除英雄信息
    /// </summary>
    public void ClearHero()
    {
        if (UseLua("ClearHero")) return;

        // Resets every piece that InitHero or ChangeHeroData may have shown; heroId itself is left
        // as it is.
        iMainHero = false;
        heroData = null;
        sprite.spriteName = string.Empty;
        resetBtn.SetActive(false);
        dieObj.SetActive(false);
        mLifeSlider.gameObject.SetActive(false);
        if (heroTex != null)
        {
            heroTex.mainTexture = null;
        }
        nameLabel.text = string.Empty;
        if (lvLab != null)
        {
            lvLab.text = string.Empty;
            lvLab.gameObject.SetActive(false);
        }
        // heroData is already null, so RefreshStar hides every star.
        RefreshStar();

        abcsSpr.spriteName = string.Empty;
        heroStatus.gameObject.SetActive(false);

        captainSpr.gameObject.SetActive(false);
        kuangSpr.gameObject.SetActive(false);
        heroTypeKSpr.gameObject.SetActive(false);
        heroTypeSpr.gameObject.SetActive(false);
    }

    #endregion
    public void SetBlackActive(bool itrue)
    {
        // Overrides the overlay that InitHero chose.
        if (UseLua<bool>("SetBlackActive", itrue)) return;
        black.SetActive(itrue);
    }

    void OnClickGameObject(GameObject obj)
    {
        if (UseLua<GameObject>("OnClickGameObject", obj)) return;

        // In chrono and expedition every nonzero slot reaches the click target, including the main
        // hero.
        if (heroId != 0)
        {
            if (Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_CHRONO ||
                Troops.Instance.troopType == TroopTypeEnum.TROOP_TYPE_EXPEDITION)
            {
                mHeroClick.OnHeroClick(this);
                return;
            }
        }
        // Elsewhere the main hero only shows a tip, and an empty slot that is not the main hero
        // does nothing.
        if (heroId != 0 && !iMainHero)
        {
            mHeroClick.OnHeroClick(this);
        }
        if (iMainHero)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Troops_Tips_Lead_Not_Leave"));
        }
    }
}
