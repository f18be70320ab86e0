/*
 * Drives the hero decompose popup. It shows the hero's current icon, grade, profession, level,
 * stars and worn equipment beside target values built from HeroConfig's initial star level and
 * hero level. It also totals the colour value, experience and skill points the hero holds, and
 * lists the hero and equipment rewards. The static Show methods open or reuse the single panel in
 * self, call Init, and lift the listed panels above the current depth. A HERO_DISMISS packet
 * received while the panel is enabled shows a success tip and closes it.
 */
using System.Collections.Generic;
using System;

using UnityEngine;

public class DecomposeHeroManager : MonoBehaviour 
{
    /// <summary>
    /// Holds the single live panel. It is set by the panel-creation callback, read by both Show
    /// overloads and cleared in OnDestroy.
    /// </summary>
    private static DecomposeHeroManager self = null;

    /// <summary>
    /// A null hero returns without opening anything. With this overload, both OK and close simply
    /// close the panel.
    /// </summary>
    public static void Show(HeroData herodata)
    {
        if (herodata == null)
            return;
        if (self == null)
        {
            Action<GameObject> handler = (obj =>
            {
                self = obj.GetComponent<DecomposeHeroManager>();

            });
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_DecomposeHeroPanel, handler);
        }

        // self is checked again because it is only set once the creation callback has run. If that
        // has not happened yet, nothing is filled here.
        if (self != null)
        {
            self.Init(herodata);
            // Panels are stacked above the next free depth in array order. With nextUnusedDepth 20
            // and three panels, they get 21, 22 and 23.
            int depth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + depth;
            }

        }
    }
    /// <summary>
    /// Same as the other overload, except that OK runs action after a cost check instead of closing
    /// the panel.
    /// </summary>
    public static void Show(HeroData herodata,Action action)
    {
        if (herodata == null)
            return;
        if (self == null)
        {
            Action<GameObject> handler = (obj =>
            {
                self = obj.GetComponent<DecomposeHeroManager>();

            });
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_DecomposeHeroPanel, handler);
        }

        if (self != null)
        {
            self.Init(herodata, action);
            int depth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + depth;
            }

        }
    }

    /// <summary>
    /// Stores the hero and its static data, makes both buttons close the panel and hides cancel
    /// before the shared Init draws everything.
    /// </summary>
    private void Init(HeroData herodata)
    {
        if (herodata != null)
            this.herodata = herodata;
        else
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];

        heroPro = this.herodata.mHeroPro;

        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(okBtn).onClick = ClosePanel;

        cancelBtn.SetActive(false);

        Init();
    }

    private void Init(HeroData herodata,Action action)
    {
        if (herodata != null)
            this.herodata = herodata;
        else
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];

        heroPro = this.herodata.mHeroPro;

        UIEventListener.Get(closeBtn).onClick = ClosePanel;

        // The OK handler checks again at click time. It prefers the consume item, and when that is
        // missing or short it checks the gold cost instead.
        UIEventListener.Get(okBtn).onClick = (obj) =>
        {
            bool enoughConsume = false;
            int decomposeHeroConsumeID = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_DISMISS_CONSUME_ID);
            List<RewardGoodPro> consumeItems = DownLoadDataManager.Instance.GetConsume(decomposeHeroConsumeID);
            // Only the first consume entry counts, and only when it is an item with a positive
            // amount.
            RewardGoodPro consumeItem = consumeItems.Count > 0 ? consumeItems[0] : null;
            ItemPro itemPro = null;
            ItemData itemData = null;
            if (consumeItem != null && consumeItem.mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM && consumeItem.mRewardNum > 0)
            {
                itemPro = DownLoadDataManager.Instance.itemProList[consumeItem.mRewardProId];
                int neebNum = consumeItem.mRewardNum;
                // TryGetValue leaves itemData null when the bag holds none of the item, which
                // counts as not enough.
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
                if (itemData != null && itemData.tNum>= neebNum)
                    enoughConsume = true;
            }
            if (enoughConsume)
            {
                if (action != null)
                    action();
            }
            else
            {
                int decomposeHeroID = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_DISMISS_COST_ID);
                int needNum = DownLoadDataManager.Instance.GetNextCostNum(decomposeHeroID);
                // When gold is below the next cost, a tip that can switch to the VIP panel is
                // shown and the handler returns, so action does not run.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < needNum)
                {
                    Action handler = delegate()
                    {
                        PopViewManager.Instance.CloseAllPop();
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel,null);
                    };
                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("DecomposeHeroManager_NotEnoughGoldSkip"), handler);
                    return;
                }
                if (action != null)
                    action();
            }
        };

        cancelBtn.SetActive(false);

        Init();
    }

    /// <summary>
    /// Draws everything from herodata and heroPro, which one of the Init overloads must already
    /// have set.
    /// </summary>
    private void Init()
    {
        KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);
        KitBagAtlasManager.SetSprite(targetIconSprite, heroPro.SmallPic);
        KitBagAtlasManager.SetSprite(iconSpriteBg, herodata.GetColorIcon());
        // The target side uses the star data for InitHeroStarLv. Below, the target grade comes
        // from heroPro.tGrade instead of the hero's current grade.
        KitBagAtlasManager.SetSprite(targetIconSpriteBg, HeroStarsPro.GetHeroStarsProByStarLv(HeroConfig.InitHeroStarLv).GetColorIcon());

        HeroGradePro gradePro = DownLoadDataManager.GetDicValue(
            (int)herodata.mGrade,
            DownLoadDataManager.Instance.mHeroGradeProDic);
        gradeSprite.spriteName = gradePro.tStrHeroGradeIcon;
        gradeSprite.MakePixelPerfect();

        HeroGradePro targetGradePro =DownLoadDataManager.GetDicValue(
            (int)heroPro.tGrade,
            DownLoadDataManager.Instance.mHeroGradeProDic);
        targetGradeSprite.spriteName = targetGradePro.tStrHeroGradeIcon;
        targetGradeSprite.MakePixelPerfect();

        heroArmsSprite.spriteName = ProfessionPro.GetProfessionProById(heroPro.tProfession).tStrProfessionIcon;
        targetHeroArmsSprite.spriteName= ProfessionPro.GetProfessionProById(heroPro.tProfession).tStrProfessionIcon;
        heroArmsBoundSprite.spriteName = herodata.GetArmsBoundIcon();
        targetHeroArmsBoundSprite.spriteName = HeroStarsPro.GetHeroStarsProByStarLv(HeroConfig.InitHeroStarLv).GetArmsBoundIcon();
        nameLabel.text = string.Format("{0}{1}", string.Empty, heroPro.GetName());
        lvLab.text = string.Format(LabelDescManager.GetStr("DecomposeHeroManager_FormatLv"), herodata.mLv);
        targetLvLab.text = string.Format(LabelDescManager.GetStr("DecomposeHeroManager_FormatLv"), HeroConfig.InitHeroLv);
       
        InitConsumePart();

        UpdateStar();
        // A hero with no entry in the wear map gets a new HeroWearEquip in its place.
        HeroWearEquip herowearequip = null;
        if (!Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.TryGetValue(herodata.mHeroId, out herowearequip))
        {
            herowearequip = new HeroWearEquip();
        }
        Dictionary<int, EquipData> mbagequipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        // Sets the slot order of the six equipment widgets: index j in each hero-equip array
        // belongs to equipEnums[j].
        equipEnums = new EquipPartTypeEnum[equipNum] {EquipPartTypeEnum.EQUIP_PART_WEAPON ,
       EquipPartTypeEnum.EQUIP_PART_HEAD,
       EquipPartTypeEnum.EQUIP_PART_CLOTHES,
       EquipPartTypeEnum.EQUIP_PART_HAND,
       EquipPartTypeEnum.EQUIP_PART_PANTS,
       EquipPartTypeEnum.EQUIP_PART_SHOES};
        // Every slot is cleared first, so slots with nothing worn show empty.
        for (int i = 0; i < equipNum; i++)
        {
            heroEquipSprites[i].spriteName = string.Empty;
            heroEquipBoundSprites[i].spriteName = string.Empty;
            heroEquipLvLabs[i].text = string.Empty;
            heroEquipStarGrids[i].gameObject.SetActive(false);
        }
        // Each worn entry maps a part id to a bag equip id. The inner loop finds the slot whose
        // part matches and stops there, and parts not in equipEnums are skipped.
        foreach (KeyValuePair<int, int> keyvale in herowearequip.EquipPartMap)
        {
           
            for (int j = 0; j < equipNum; j++)
            {
                if (keyvale.Key == (int)equipEnums[j])
                {
                    // The bag equip id must be a key of mBagEquipData, or the indexer throws.
                    EquipData item = mbagequipdata[keyvale.Value];
                    EquipPro equippro = DownLoadDataManager.Instance.equipProList[item.tEquipProID];
                    KitBagAtlasManager.SetSprite(heroEquipSprites[j], equippro.GetIcon());
                    KitBagAtlasManager.SetSprite(heroEquipBoundSprites[j], equippro.tColor);
                    heroEquipLvLabs[j].text = string.Format("{0}{1}", string.Empty, mbagequipdata[keyvale.Value].tEquipInteLv);
                    UpdateEquipStar(heroEquipStarGrids[j], item);
                    break;
                }
            }

        }


        // Sums the colour values the hero has passed: every step of lower colour keys, the steps
        // of the current colour with tStep below mColorSubStep, then mColorExp. For example,
        // colour 2 with sub-step 3 adds all steps of colour 1 and the colour-2 steps with tStep
        // under 3.
        int getBreadValue = 0;
        foreach (KeyValuePair<int, Dictionary<int, HeroColorPro>> colorPartKeyValue in DownLoadDataManager.Instance.mHCProDic)
        {
            if (colorPartKeyValue.Key < (int)herodata.mColor)
            {
                foreach (HeroColorPro mHeroColorPro in colorPartKeyValue.Value.Values)
                {
                    getBreadValue += mHeroColorPro.tStepColorValue;
                }
            }
            else if (colorPartKeyValue.Key == (int)herodata.mColor)
            {
                foreach (HeroColorPro mHeroColorPro in colorPartKeyValue.Value.Values)
                {
                    if (mHeroColorPro.tStep < herodata.mColorSubStep)
                    {
                        getBreadValue += mHeroColorPro.tStepColorValue;
                    }
                }
            }

        }
        getBreadValue += herodata.mColorExp;
        breadValueLab.text = string.Format("{0}{1}", string.Empty, getBreadValue);

        // Shows the tUpNeedExp of the current level plus the current exp. The level must be a key
        // of mHeroLvUpProDic.
        int experience = DownLoadDataManager.Instance.mHeroLvUpProDic[(int)herodata.mLv].tUpNeedExp + herodata.mExp;
        heroExpValueLab.text = string.Format("{0}{1}", string.Empty, experience);

        int getSkillPoint = 0;
        // Adds the point cost of every level already gained in each skill, leaving out the
        // Active_2 and Active_3 types.
        foreach (KeyValuePair<SkillTypeEnum, SkillData> skillPair in herodata.mHeroSkill)
        {
            switch (skillPair.Key)
            {
                case SkillTypeEnum.Skill_Type_Enum_Active_2:
                case SkillTypeEnum.Skill_Type_Enum_Active_3:
                    continue;
                default:
                    {
                        SkillData mTempSkillData = skillPair.Value;
                        if (mTempSkillData.mLevel > 1)
                        {
                            // The counter is lowered before each lookup, so level 4 adds the costs
                            // looked up for levels 3, 2 and 1.
                            int currenSkillLv = mTempSkillData.mLevel;
                            while (currenSkillLv > 1)//第一级不需要点数
                            {
                                currenSkillLv--;
                                SkillLvControllPro tempSkillLvControllPro = SkillLvControllPro.GetSkillLvControllProByIdAndLevel(mTempSkillData.skillControllerPro.tSkillUpId, currenSkillLv);
                                getSkillPoint += tempSkillLvControllPro.tPointConsume;
                            }
                        }
                        break;
                    }
            }
        }
        heroSkillPointLab.text = getSkillPoint.ToString();

        // Hero rewards are merged by kind, the grid is sized to the merged count, and child i is
        // filled with reward i.
        List<RewardGoodPro> decomposeHeroList = GlobalCalculateTool.GetDecomposeHero(herodata);
        decomposeHeroList = RewardGoodPro.CombineSameGoods(decomposeHeroList);
        GlobalCommonFunc.InitGridFunc(decomposeHeroList.Count, heroDecomposeGrid, decomposeGetItemPrefab);
        for (int i = 0; i < decomposeHeroList.Count; i++)
        {
            heroDecomposeGrid.transform.GetChild(i).GetComponent<DecomposeHeroItem>().Init(decomposeHeroList[i]);

        }
        // The list is reused for equipment rewards, so it is emptied first.
        decomposeHeroList.Clear();
        // The rewards of all worn pieces are gathered before merging, so equal goods from
        // different pieces appear once.
        foreach (KeyValuePair<int, int> keyvale in herowearequip.EquipPartMap)
        {
            EquipData tempEquipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[keyvale.Value];
            decomposeHeroList.AddRange(GlobalCalculateTool.GetDeComposeEquip(tempEquipData));
        }
        decomposeHeroList = RewardGoodPro.CombineSameGoods(decomposeHeroList);
        GlobalCommonFunc.InitGridFunc(decomposeHeroList.Count, equipDecomposeGrid, decomposeGetItemPrefab);
        for (int i = 0; i < decomposeHeroList.Count; i++)
        {
            equipDecomposeGrid.transform.GetChild(i).GetComponent<DecomposeHeroItem>().Init(decomposeHeroList[i]);

        }

       
    }

    /// <summary>
    /// Shows either the consume item with an owned/needed count or the gold cost. With gold, the
    /// add button opens a tip that can switch to the VIP panel.
    /// </summary>
    private void InitConsumePart()
    {
        bool enoughConsumeCard = false;
        int decomposeHeroConsumeID = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_DISMISS_CONSUME_ID);
        List<RewardGoodPro> consumeItems = DownLoadDataManager.Instance.GetConsume(decomposeHeroConsumeID);
        RewardGoodPro consumeItem = null;
        ItemPro itemPro = null;
        ItemData itemData = null;
        if(consumeItems.Count>0)
        {
            consumeItem = consumeItems[0];
            if (consumeItem.mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM && consumeItem.mRewardNum > 0)
            {
                itemPro = DownLoadDataManager.Instance.itemProList[consumeItem.mRewardProId];
                int neebNum = consumeItem.mRewardNum;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
                if (itemData != null && itemData.tNum >= neebNum)
                    enoughConsumeCard = true;
            }
        }
        if (enoughConsumeCard)
        {
            consumeCardPartObj.SetActive(true);
            goldPartObj.SetActive(false);
            KitBagAtlasManager.SetSprite(consumeCardSprite, itemPro.GetIcon());
            KitBagAtlasManager.SetSprite(consumeCardSpriteBg, itemPro.GetBoundIcon());
            // For example, owning 3 with 1 needed shows "3/1".
            consumeCardLab.text = string.Format("{0}/{1}",itemData.tNum,consumeItem.mRewardNum);

        }
        else
        {
            consumeCardPartObj.SetActive(false);
            goldPartObj.SetActive(true);
            int decomposeHeroID = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_DISMISS_COST_ID);
            int needNum = DownLoadDataManager.Instance.GetNextCostNum(decomposeHeroID);
            goldLab.text = needNum.ToString();
            UIEventListener.Get(addGoldBtn).onClick = (obj) =>
            {
                Action handler = delegate()
                {
                    PopViewManager.Instance.CloseAllPop();
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, null);
                };
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("DecomposeHeroManager_Skip"), handler);

            };

        }
    }

    /// <summary>
    /// Sets sprites in order: the Sun count first, then Moon, then Star, and hides the rest. With
    /// Sun 1, Moon 2, Star 0 and five sprites, index 0 and indices 1–2 are set and 3–4 are hidden.
    /// starSprites must hold at least the summed count.
    /// </summary>
    private void UpdateStar()
    {
        Dictionary<string, int> sumMoonStarInt = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);
        for (int i = 0; i < starSprites.Length; i++)
        {
            starSprites[i].gameObject.SetActive(true);
        }
        for (int i = 0; i < sumMoonStarInt["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }
        for (int i = sumMoonStarInt["Sun"]; i < sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }
        for (int i = sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"]; i < sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"] + sumMoonStarInt["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }
        for (int i = sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"] + sumMoonStarInt["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].gameObject.SetActive(false);
        }
        starGrid.repositionNow = true;
    }

    private void UpdateEquipStar(UIGrid grid,EquipData equipdata)
    {
        grid.gameObject.SetActive(true);
        // Equipment stars use the grade level minus one, so grade level 1 shows the split for 0.
        Dictionary<string,int> sumMoonStarInt =  GlobalCalculateTool.GetSumMoonStarByStar((int)equipdata.tEquipGradeLv-1);
        // Inactive children are included, so sprites hidden by an earlier call are found and
        // reused.
        UISprite[] mysprites = grid.transform.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < mysprites.Length; i++)
        {
            mysprites[i].gameObject.SetActive(true);
        }
        for (int i = 0; i < sumMoonStarInt["Sun"]; i++)
        {
            mysprites[i].spriteName = "ty";
        }
        for (int i = sumMoonStarInt["Sun"]; i < sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"]; i++)
        {
            mysprites[i].spriteName = "yl";
        }
        for (int i = sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"]; i < sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"] + sumMoonStarInt["Star"]; i++)
        {
            mysprites[i].spriteName = "xx_A";
        }
        for (int i = sumMoonStarInt["Sun"] + sumMoonStarInt["Moon"] + sumMoonStarInt["Star"]; i < mysprites.Length; i++)
        {
            mysprites[i].gameObject.SetActive(false);
        }
        grid.repositionNow = true;
    }

   
    /// <summary>
    /// Listens only while enabled, so a dismiss reply that arrives while the panel is disabled is
    /// not handled here.
    /// </summary>
    void OnEnable()
    {
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// A HERO_DISMISS reply shows the success tip and closes the panel. Other opcodes are ignored.
    /// </summary>
    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.HERO_DISMISS:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("DecomposeHeroManager_DecomposeSuccess"));
                ClosePanel(gameObject);
                break;
            default:
                break;
        }
    }

    private void ClosePanel(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    void OnDestroy()
    {
        // Clearing self makes the next Show create a new panel.
        self = null;
    }
     public UISprite iconSprite;
    public UISprite iconSpriteBg;
     public UISprite heroArmsSprite;
     public UISprite heroArmsBoundSprite;
     public UISprite gradeSprite;
     public UILabel nameLabel;
     public UILabel lvLab;
     public UISprite[] starSprites;
     public UIGrid starGrid;
     public UISprite targetIconSprite;
      public UISprite targetIconSpriteBg;
     public UISprite targetHeroArmsSprite;
     public UISprite targetHeroArmsBoundSprite;
     public UISprite targetGradeSprite;
     public UILabel targetLvLab;
     public UISprite[] heroEquipSprites;
     public UISprite[] heroEquipBoundSprites;
     public UILabel[] heroEquipLvLabs;
     public UIGrid[] heroEquipStarGrids;

     private HeroData herodata;
     private HeroPro heroPro;
     /// <summary>
     /// Sets the loop length for the equipment arrays, so each hero-equip widget array needs at
     /// least six entries.
     /// </summary>
     private const int equipNum = 6;
     private EquipPartTypeEnum[] equipEnums;
     /// <summary>
     /// Show re-depths these panels in array order.
     /// </summary>
     public UIPanel[] panelList;

     public UIGrid heroDecomposeGrid;
     public UIGrid equipDecomposeGrid;

     public GameObject decomposeGetItemPrefab;

     public UILabel breadValueLab;
     public UILabel heroExpValueLab;
     public UILabel heroSkillPointLab;

     public GameObject goldPartObj;
     public GameObject addGoldBtn;
     public UILabel goldLab;
     public GameObject consumeCardPartObj;
     public UISprite consumeCardSprite;
    public UISprite consumeCardSpriteBg;
     public UILabel consumeCardLab;

     public GameObject okBtn;
     public GameObject cancelBtn;
     public GameObject closeBtn;
}
