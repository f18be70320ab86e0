/*
 * Fills one hero cell of the hero list from a HeroData: textures, icons, level, stars, battle
 * power, the six equipment slots and troop markers. The two-argument InitHero is the normal mode,
 * where a click passes the hero to the stored callback and upgrade hints appear only for heroes in
 * the current or an arena troop, as decided by CheckIsTipsTroop. The three-argument InitHero sets
 * decomposeFlag only for the length of its call to the two-argument one, which then marks selected
 * heroes and blocks clicks on the main hero, troop members and exploring followers. UpdateStar and
 * UpdateEquip read the herodata field set by InitHero.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class HeroHouseItem : HotFixBridge
{

    private HeroData herodata;

    /// <summary>
    /// Called by SelectFunc with this cell's herodata when the cell is clicked.
    /// </summary>
    private Action<HeroData> OnHeroClick;

    /// <summary>
    /// Number of equipment slots; every heroEquip array must have at least this many elements, or
    /// UpdateEquip throws when it indexes them.
    /// </summary>
    private const int equipNum = 6;

    public UITexture heroTex;
    public UITexture heroBoundTex;
    public UITexture heroGroundTex;

    public UISprite heroIconSprite;
    public UISprite heroBoundIconSprite;
    public UISprite heroGroundSprite;
    public UISprite heroArmsSprite;
    public UISprite heroArmsBoundSprite;
    public UISprite heroColorSprite;
    public UISprite heroGradeSprite;
    public GameObject attackTypeSprite;
    public GameObject defenceTypeSprite;

    public UILabel nameLabel;
    public UILabel lvLab;
    public UILabel starLab;
    public UILabel battlePowerLab;

    /// <summary>
    /// Filled by UpdateStar in sun, moon, star order; it must hold at least as many sprites as
    /// those three counts added together.
    /// </summary>
    public UISprite[] starSprites;

    public UISprite[] heroEquipSprites;
    public UISprite[] heroEquipBoundSprites;
    public GameObject[] heroEquipRedPoints;
    public GameObject[] heroEquipPluss;
    public GameObject[] heroEquipCanLvUps;

    public GameObject troopInfoBackObj;
    /// <summary>
    /// One label per troop the hero is in, in priority order; labels with no troop are left blank.
    /// </summary>
    public UILabel[] troopInfoLabs;
    public GameObject troopInfoPbj;

    public GameObject mainHeroLab;
    public GameObject followHeroLab;
    public GameObject freeLab;

    /// <summary>
    /// Rebuilt by each UpdateEquip; entry j gives the equipment part type shown in slot j of the
    /// heroEquip arrays.
    /// </summary>
    private EquipPartTypeEnum[] equipEnums;

    public GameObject newObj;
    public GameObject tipsUpSprite;

    /// <summary>
    /// True only while the three-argument InitHero runs, which switches the two-argument InitHero
    /// into decompose mode.
    /// </summary>
    private bool decomposeFlag = false;

    public UILabel unableDecomposeDecsLab;

    public GameObject selectObj;

    public UILabel IsInTroopTipsLab;

    /// <summary>
    /// Heroes already picked for decomposition; the three-argument InitHero replaces the reference
    /// with the caller's list.
    /// </summary>
    private List<HeroData> decomposeherodataList = new List<HeroData>();

    /// <summary>
    /// Most markers are hidden or cleared before being shown again, so a second call with another
    /// hero does not keep the previous hero's markers.
    /// </summary>
    public void InitHero(HeroData herodata, Action<HeroData> OnHeroClick){

        if (UseLua<HeroData,Action<HeroData>>("InitHero", herodata, OnHeroClick) )
        {
            return;
        }

        this.OnHeroClick = OnHeroClick;
        // Decompose mode can remove this handler again further down, for heroes that may not be
        // decomposed.
        UIEventListener.Get(this.gameObject).onClick = SelectFunc;

        unableDecomposeDecsLab.gameObject.SetActive(false);
        IsInTroopTipsLab.text = String.Empty;

        selectObj.SetActive(false);

        this.herodata = herodata;
        // Static hero config, looked up by the hero's config id, that supplies the model name,
        // icon, profession and name.
        HeroPro herojsondata = HeroPro.GetHeroProById(this.herodata.mHeroProId);

        // The textures and the first three sprites are optional and null-checked; the sprites
        // after them are used without a check and must be assigned.
        if (heroTex != null)
        {
            ResoursesManager.SetHeroTex(heroTex, herojsondata.ModelName);
        }
        if (heroBoundTex != null)
        {
            ResoursesManager.SetHeroBoundTex(heroBoundTex, this.herodata.GetColorIcon());
        }
        if (heroGroundTex != null)
        {
            ResoursesManager.SetHeroGroundTex(heroGroundTex, this.herodata.GetColorIcon());
        }

        if (heroIconSprite != null)
        {
            KitBagAtlasManager.SetSprite(heroIconSprite, herojsondata.GetIcon());
        }
        if (heroBoundIconSprite != null)
        {
            KitBagAtlasManager.SetSprite(heroBoundIconSprite, this.herodata.GetColorIcon());
        }
        if (heroGroundSprite != null)
        {
            heroGroundSprite.spriteName = this.herodata.GetLineBoundIcon();
        }

        heroArmsSprite.spriteName = ProfessionPro.GetProfessionProById(herojsondata.tProfession).tStrProfessionIcon;

        heroArmsBoundSprite.spriteName = this.herodata.GetArmsBoundIcon();
        heroColorSprite.spriteName = this.herodata.GetFlagIcon();

        // The grade icon comes from the grade config keyed by the hero's grade value.
        HeroGradePro heroGradeData = DownLoadDataManager.GetDicValue<int, HeroGradePro>((int)this.herodata.mGrade, DownLoadDataManager.Instance.mHeroGradeProDic);
        heroGradeSprite.spriteName = heroGradeData.tStrHeroGradeIcon;
        heroGradeSprite.MakePixelPerfect();

        lvLab.text = this.herodata.mLv.ToString();
        nameLabel.text = herojsondata.tName;
		if (null != starLab) {
			starLab.text = this.herodata.mStarLv.ToString();
		}

        #region 兼容一级星

        // A star level of 0 hides the star label and moves the name to x = 0; any other star level
        // shows it and moves the name to x = 23.
        if (null != starLab)
        {
            if ((int)this.herodata.mStarLv == 0)
            {
                starLab.gameObject.SetActive(false);
                var pos = nameLabel.transform.localPosition;
                pos.x = 0;
                nameLabel.transform.localPosition = pos;
            }
            else
            {
                starLab.gameObject.SetActive(true);
                var pos = nameLabel.transform.localPosition;
                pos.x = 23;
                nameLabel.transform.localPosition = pos;
            }
        }

        #endregion

        if (null != battlePowerLab)
        {
            battlePowerLab.text = this.herodata.mBattleEffect.ToString();
        }

        if (starSprites != null && starSprites.Length > 0)
        {
            UpdateStar();
        }
        newObj.SetActive(false);
        if (this.herodata.IsNewHeroData)
        {
            newObj.SetActive(true);
        }

        UpdateEquip();

        tipsUpSprite.SetActive(false);

        troopInfoBackObj.SetActive(false);
        troopInfoPbj.SetActive(false);

        mainHeroLab.SetActive(false);
        followHeroLab.SetActive(false);
        freeLab.SetActive(false);

        // The reasons are checked in order main hero, troop member, exploring follower; the first
        // match sets the reason text and later ones are not checked.
        if (decomposeFlag)
        {
            troopInfoBackObj.SetActive(true);
            if (decomposeherodataList.Contains(this.herodata))
            {
                selectObj.SetActive(true);
            }

            bool canDecSwitch = true;

            if (this.herodata.mIsMainHero == BoolEnum.BOOL_TRUE)
            {
                unableDecomposeDecsLab.text = LabelDescManager.GetStr("HeroHouseItem_MainHeroNotDec");

                mainHeroLab.SetActive(true);

                canDecSwitch = false;
            }
            else if((int)this.herodata.mIfTroop > 0)
            {
                troopInfoPbj.SetActive(true);

                // Troop types are walked in the order of troopTypeListBasePriority, so the labels
                // list the hero's troops in that order.
                var troopList = new List<TroopTypePro>();
                var troopDic = DownLoadDataManager.Instance.mTroopTypeProDic;
                List<TroopTypeEnum> troopTypeListBasePriority = DownLoadDataManager.Instance.troopTypeListBasePriority;

                for (int index = 0; index < troopTypeListBasePriority.Count; index++)
                {
                    if (TroopDataManager.HeroIncludedTroop(this.herodata, troopTypeListBasePriority[index]))
                    {
                        troopList.Add(troopDic[troopTypeListBasePriority[index]]);
                    }
                }

                // If there are enough labels, every troop is shown and spare labels are blanked;
                // otherwise only the first troopInfoLabs.Length troops are shown. With 3 labels
                // and 2 troops, labels 0 and 1 are set and label 2 is blanked; with 3 labels and 5
                // troops, troops 3 and 4 are not shown.
                switch (troopInfoLabs.Length >= troopList.Count)
                {
                    case true:
                        for (int index = 0; index < troopList.Count; index++)
                        {
                            troopInfoLabs[index].text = troopList[index].tStrTroopDesc;
                        }

                        for (int i = troopList.Count; i < troopInfoLabs.Length; i++)
                        {
                            troopInfoLabs[i].text = string.Empty;
                        }
                        break;

                    case false:
                        for (int index = 0; index < troopInfoLabs.Length; index++)
                        {
                            troopInfoLabs[index].text = troopList[index].tStrTroopDesc;
                        }
                        break;
                }

                unableDecomposeDecsLab.text = LabelDescManager.GetStr("HeroHouseItem_TeamHeroNotDec");

                canDecSwitch = false;
            }
            else if(this.herodata.mHeroState == HeroState.HERO_STATE_FOLLOWER_EXPLORE)
            {
                followHeroLab.SetActive(true);

                unableDecomposeDecsLab.text = LabelDescManager.GetStr("HeroHouseItem_ExploreHeroNotDec");

                canDecSwitch = false;
            }
            else
            {
                // A free hero that is not selected while others are gets the reason label shown
                // with empty text, but unlike the blocked cases it keeps its click handler.
                if (decomposeherodataList.Count > 0 && !decomposeherodataList.Contains(this.herodata))
                {
                    unableDecomposeDecsLab.text = string.Empty;
                    unableDecomposeDecsLab.gameObject.SetActive(true);
                }

                freeLab.SetActive(true);
            }

            // For the main hero, troop members and exploring followers, the reason label is shown
            // and the click handler is removed, so SelectFunc never fires for them.
            if (!canDecSwitch)
            {
                unableDecomposeDecsLab.gameObject.SetActive(true);
                UIEventListener.Get(this.gameObject).onClick = null;
            }
        }
        else
        {
            // Outside decompose mode, the upgrade arrow appears only for heroes in the current or
            // an arena troop, and any one of these checks is enough.
            if (CheckIsTipsTroop())
            {
                if (
                    this.herodata.CanEatExpToLv()
                    || this.herodata.CanTrain()
                    || this.herodata.CanAdvanced()
                    || this.herodata.CanStarUp()
                    || this.herodata.CanSynthSoulAnyOnePosition()
                    || this.herodata.CanWake()
                    || this.herodata.CanWearMark(0) //佩戴刻印没有消耗
                    || herodata.CanLvUpSkillList().Count>0
                )
                {
                    tipsUpSprite.SetActive(true);
                }
            }
        }

        attackTypeSprite.SetActive(false);
        defenceTypeSprite.SetActive(false);

        // The lists are checked in order current troop, arena defence, arena attack; a hero in
        // more than one gets only the first label. Both the current troop and the arena attack
        // troop use the attack sprite.
        if ((int)this.herodata.mIfTroop > 0)
        {
            List<int> _NowTroopList = DownLoadDataManager.GetDicValue<int, TroopData>(Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId, Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap).mTroopHeroIdList;
            List<int> _ArenaTroopList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.mTroopHeroIdList;
            List<int> _ArenaAttackTroopList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaAttackTroop.mTroopHeroIdList;

            if (_NowTroopList.Contains(this.herodata.mHeroId))
            {
                IsInTroopTipsLab.text = LabelDescManager.GetStr("HeroHouseItem_OnFightingHero");
                attackTypeSprite.SetActive(true);
            }else if (_ArenaTroopList.Contains(this.herodata.mHeroId))
            {
                IsInTroopTipsLab.text = LabelDescManager.GetStr("HeroHouseItem_ArenaDefenceHero");
                defenceTypeSprite.SetActive(true);
            }
            else if (_ArenaAttackTroopList.Contains(this.herodata.mHeroId))
            {
                IsInTroopTipsLab.text = LabelDescManager.GetStr("HeroHouseItem_ArenaAttackHero");
                attackTypeSprite.SetActive(true);
            }
        }

       
    }

    /// <summary>
    /// True when the hero's id is in the current troop, the arena defence troop or the arena attack
    /// troop; it gates every upgrade hint and equipment red point in this class.
    /// </summary>
    private bool CheckIsTipsTroop()
    {
        List<int> _NowTroopList = DownLoadDataManager.GetDicValue<int, TroopData>(Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId, Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap).mTroopHeroIdList;
        List<int> _ArenaTroopList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.mTroopHeroIdList;
        List<int> _ArenaAttackTroopList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaAttackTroop.mTroopHeroIdList;

        if (
            _NowTroopList.Contains(herodata.mHeroId)
            || _ArenaTroopList.Contains(herodata.mHeroId)
            || _ArenaAttackTroopList.Contains(herodata.mHeroId)
        )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Counts come from GlobalCalculateTool as "Sun", "Moon" and "Star" entries and fill
    /// starSprites in that order, with the rest blanked. With Sun 1, Moon 2, Star 1 and six
    /// sprites: index 0 gets "ty", 1 and 2 get "yl", 3 gets "xx_A", 4 and 5 are emptied.
    /// </summary>
    void UpdateStar()
    {
        if (UseLua("UpdateStar"))
        {
            return;
        }

        var sumMoonStarData = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);

        for (int i = 0; i < sumMoonStarData["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }
        for (int i = sumMoonStarData["Sun"]; i < sumMoonStarData["Sun"] + sumMoonStarData["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }

        for (int i = sumMoonStarData["Sun"] + sumMoonStarData["Moon"]; i < sumMoonStarData["Sun"] + sumMoonStarData["Moon"] + sumMoonStarData["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }

        for (int i = sumMoonStarData["Sun"] + sumMoonStarData["Moon"] + sumMoonStarData["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].spriteName = string.Empty;
        }
    }

    /// <summary>
    /// decomposeFlag is reset after the call, but the stored list is kept; later two-argument calls
    /// ignore it because the flag is then false.
    /// </summary>
    public void InitHero(HeroData heroData, Action<HeroData> ChangeDecomposeHero, List<HeroData> decomposeherodataList)
    {

        if (UseLua<HeroData, Action<HeroData>, List<HeroData>>("InitHero", heroData, ChangeDecomposeHero, decomposeherodataList))
        {
            return;
        }

        decomposeFlag = true;

        this.decomposeherodataList = decomposeherodataList;

        InitHero(heroData, ChangeDecomposeHero);

        decomposeFlag = false;
    }

    /// <summary>
    /// Does nothing until InitHero has stored both a callback and a hero.
    /// </summary>
    void SelectFunc(GameObject sender)
    {

        if (UseLua<GameObject>("SelectFunc", sender))
        {
            return;
        }

        if (OnHeroClick != null && herodata != null)
        {
            OnHeroClick(herodata);
        }

    }

    void UpdateEquip()
    {
        if (UseLua("UpdateEquip"))
        {
            return;
        }

        // A fresh HeroWearEquip stands in when the hero has no entry in the worn-equipment map, so
        // the loop below does not need a missing-key check.
        HeroWearEquip herWearEquip = new HeroWearEquip();
        if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(herodata.mHeroId))
        {
            herWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[herodata.mHeroId];
        }

        equipEnums = new EquipPartTypeEnum[equipNum] { EquipPartTypeEnum.EQUIP_PART_WEAPON, 
            EquipPartTypeEnum.EQUIP_PART_HEAD, 
            EquipPartTypeEnum.EQUIP_PART_CLOTHES,
            EquipPartTypeEnum.EQUIP_PART_HAND,
            EquipPartTypeEnum.EQUIP_PART_PANTS,
            EquipPartTypeEnum.EQUIP_PART_SHOES};

        // Every slot is cleared first, so slots with nothing worn stay empty and no marker from an
        // earlier hero is left.
        for (int index = 0; index < equipNum; index++)
        {
            heroEquipSprites[index].spriteName = string.Empty;
            heroEquipBoundSprites[index].spriteName = string.Empty;
            heroEquipRedPoints[index].SetActive(false);
            heroEquipPluss[index].SetActive(false);
            heroEquipCanLvUps[index].SetActive(false);
        }

        //显示已穿戴的装备
        foreach (KeyValuePair<int, int> equipMap in herWearEquip.EquipPartMap)
        {
            // Each worn entry's key is an equipment part type; it is matched to its slot index and
            // the search stops at the first match. Keys that match no slot are not shown.
            for (int j = 0; j < equipNum; j++)
            {
                if (equipMap.Key == (int)equipEnums[j])
                {
                    var equip = DownLoadDataManager.GetDicValue<int, EquipData>(equipMap.Value, Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData);
                    EquipPro equipJson = DownLoadDataManager.GetDicValue<int, EquipPro>(equip.tEquipProID, DownLoadDataManager.Instance.equipProList);

                    KitBagAtlasManager.SetSprite(heroEquipSprites[j], equipJson.GetIcon());
                    KitBagAtlasManager.SetSprite(heroEquipBoundSprites[j], equipJson.GetBoundIcon());

                    // Equipment red points for strengthening, evolving and the like are shown only
                    // for heroes in a current or arena troop.
                    if (CheckIsTipsTroop())
                    {
                        if (equip.CanSthengthen()
                            || equip.CanEvolve()
                            || equip.CanMosaic()
                            || equip.CanGradeUp()
                            || equip.CanSynthSoulAnyOnePosition()
                        )
                        {
                            heroEquipRedPoints[j].SetActive(true);
                        }
                    }

                    break;
                }
            }
        }

        //显示可穿戴箭头标记
        if (CheckIsTipsTroop())
        {
            // The plus marks an empty slot that can take equipment, and the red point a better
            // item. A red point may already be on from the worn-item checks above; this step only
            // turns it on.
            for (int j = 0; j < equipNum; j++)
            {
                if (herodata.CanAddEquipAtPart(equipEnums[j]))
                {
                    heroEquipPluss[j].SetActive(true);
                }

                if (herodata.CanUpdateBetterEquip(equipEnums[j]))
                {
                    heroEquipRedPoints[j].SetActive(true);
                }
            }
        }

    }

}
