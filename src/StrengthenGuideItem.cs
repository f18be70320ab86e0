/*
 * Fills one row of the strengthen guide from a guide entry: an icon, a description, and a function
 * button. While the function is closed the button is grey and shows an unlock hint; once open, it
 * is wired to a jump. Hero-related jumps pick a hero from two static lists of in-troop heroes plus
 * the main hero. Whichever row is initialised first builds these lists, and every row shares them
 * until an item's OnDestroy clears them. A click goes through OnHeroClick, which opens the hero
 * main panel; once that panel exists, OnOpenSecondPanel opens the function's own view, such as the
 * equipment manager or combine panel, on the chosen hero.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class StrengthenGuideItem : HotFixBridge
{
    public UISprite iconSprite;
    public UILabel nameLab;
    public UILabel openLvTipLab;
    public GameObject functionBtn;

    /// <summary>
    /// Holds the same heroes as mInTroopHeroList, but each click handler re-sorts it in place with
    /// a function-specific order, so its order reflects the last click.
    /// </summary>
    private static List<HeroData> mInTroopHeroTempList;
    /// <summary>
    /// Sorted once at build time with the main hero first; it is passed to the hero main panel and
    /// used directly by the grade-up and equipment jumps.
    /// </summary>
    private static List<HeroData> mInTroopHeroList = null;//上阵英雄排序列表

    /// <summary>
    /// Number of equipment slots, matching the six part types listed in OpenEquipUpPanel.
    /// </summary>
    private const int equipNum = 6;
    public void Init(SthengthenGuidePro tSthengthenGuidePro)
    {
        if (UseLua("Init", tSthengthenGuidePro)) return;

        // Checked with false here; the locked-button click below runs the same check with true.
        bool functionIsUnlock = LobbyManager.Instance.CheckFunOpen(tSthengthenGuidePro.tFuntionId, false);
        if (functionIsUnlock)//如果功能开启置为正常显示状态
        {
            TextureToGray.ChangeToNormal(functionBtn.GetComponent<UISprite>());
        }
        else//如果功能未开启置为灰度显示状态
        {
            TextureToGray.ChangeToGray(functionBtn.GetComponent<UISprite>());
        }

        // Both lists are built only while null, so rows initialised later reuse the first build
        // instead of reading the hero map again.
        if (mInTroopHeroList == null && mInTroopHeroTempList == null)
        {
            mInTroopHeroList = new List<HeroData>();
            mInTroopHeroTempList = new List<HeroData>();
            foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap)
            {
                // A hero joins when it is in the common troop, or when its map key equals the
                // current main hero id, so the main hero is included even when outside the troop.
                if (TroopDataManager.HeroIncludedTroop(item.Value, TroopTypeEnum.TROOP_TYPE_COMMON) || 
                   item.Key == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId)
                {
                    mInTroopHeroList.Add(item.Value);
                    mInTroopHeroTempList.Add(item.Value);
                }
            }
            // Sorts ascending by pro id, except for the main hero: when o is the main hero,
            // mainResult is 1 and the result is heroProIdResult minus 2. With CompareTo results of
            // -1 to 1 that value is negative, so the main hero sorts to index 0.
            mInTroopHeroList.Sort((HeroData o, HeroData oo) => {
                int heroProIdResult = o.mHeroProId.CompareTo(oo.mHeroProId);
                int mainResult = Convert.ToInt32(o.mHeroId ==
               Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).CompareTo(
               Convert.ToInt32(oo.mHeroId ==
               Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                return heroProIdResult - mainResult * 2;
            });
        }

        if (functionIsUnlock)//如果功能开启次跳转到页面
        {
            switch (tSthengthenGuidePro.tFuntionId)
            {
                case FunctionType.FUNCTION_HERO_LVUP://武将提升
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        // Weights 1, 2, 4 and 8 make the sort lexicographic when each CompareTo
                        // gives -1, 0 or 1, since the lower terms sum to at most 7. The order is:
                        // main hero last, then lowest level, then lowest power, then lowest pro
                        // id. Example: non-main heroes at levels 10 and 20 give at most -4+3 = -1,
                        // so the level 10 hero is picked.
                        mInTroopHeroTempList.Sort((HeroData o, HeroData oo) => {
                            int heroProIdResult = o.mHeroProId.CompareTo(oo.mHeroProId);//英雄ID值越大，排序越大
                            int battleEffectResult = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力值越大，排序越大
                            int lvResult = o.mLv.CompareTo(oo.mLv);//等级越大，排序越大
                            int mainResult = Convert.ToInt32(o.mHeroId ==
                                              Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).CompareTo(
                                              Convert.ToInt32(oo.mHeroId ==
                                              Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                            return heroProIdResult + battleEffectResult * 2 + lvResult * 4 + mainResult * 8;
                        });
                        this.OnHeroClick(mInTroopHeroTempList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                case FunctionType.FUNCTION_TYPE_HERO_ADVANCE://武将进阶
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        // Same weighting without a main-hero term: the lowest colour comes first,
                        // ties are broken by power and then pro id, and index 0 is chosen.
                        mInTroopHeroTempList.Sort((HeroData o, HeroData oo) => {
                            int heroProIdResult = o.mHeroProId.CompareTo(oo.mHeroProId);//英雄ID值越大，排序越大
                            int battleEffectResult = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力值越大，排序越大
                            int colorResult = o.mColor.CompareTo(oo.mColor);//品阶越大，排序越大
                            return heroProIdResult + battleEffectResult * 2 + colorResult * 4;
                        });
                        this.OnHeroClick(mInTroopHeroTempList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                case FunctionType.FUNCTION_TYPE_HERO_START://武将升星
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        // Picks the hero with the lowest star level, with ties broken by lower
                        // power and then lower pro id.
                        mInTroopHeroTempList.Sort((HeroData o, HeroData oo) => {
                            int heroProIdResult = o.mHeroProId.CompareTo(oo.mHeroProId);//英雄ID值越大，排序越大
                            int battleEffectResult = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力值越大，排序越大
                            int starResult = o.mStarLv.CompareTo(oo.mStarLv);//星级越大，排序越大
                            return heroProIdResult + battleEffectResult * 2 + starResult * 4;
                        });
                        this.OnHeroClick(mInTroopHeroTempList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                case FunctionType.FUNCTION_TYPE_HERODATA_GRADEUP://武将升级打开升级界面
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        // Uses the main-first list, so the main hero is chosen when present.
                        this.OnHeroClick(mInTroopHeroList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                case FunctionType.FUNCTION_TYPE_TIGERHERO://虎符
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        // Picks the hero with the lowest heroMarkLv, with ties broken by power and
                        // then pro id. OnOpenSecondPanel opens nothing extra for this function, so
                        // only the hero main panel appears.
                        mInTroopHeroTempList.Sort((HeroData o, HeroData oo) => {
                            int heroProIdResult = o.mHeroProId.CompareTo(oo.mHeroProId);//英雄ID值越大，排序越大
                            int battleEffectResult = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力值越大，排序越大
                            int tigerResult = o.heroMarkLv.CompareTo(oo.heroMarkLv);//虎符等级越大，排序越大
                            return heroProIdResult + battleEffectResult * 2 + tigerResult * 4;
                        });
                        this.OnHeroClick(mInTroopHeroTempList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                case FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN://装备洗炼
                case FunctionType.FUNCTION_TYPE_SCORE_UPGRAD://装备升级
                case FunctionType.FUNCTION_TYPE_EQUIPMENT_SET://装备铸造
                case FunctionType.FUNTION_TYPE_EQUIP_EVOLVE://装备进化
                    // All four equipment functions share one handler; OnOpenSecondPanel routes
                    // them to the equipment manager for the first hero of the main-first list.
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        this.OnHeroClick(mInTroopHeroList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                case FunctionType.FUNCTION_TYPE_LUCKY_BOX://幸运宝箱
                    UIEventListener.Get(functionBtn).onClick = (GameObject o) =>
                    {
                        // Closes open popups before switching to the box view.
                        PopViewManager.Instance.CloseAllPop();
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_BoxPanel);
                    };
                    break;
                case FunctionType.FUNCTION_COMMBINE_EFF_JOB://英雄合击
                    UIEventListener.Get(functionBtn).onClick = (GameObject o) =>
                    {
                        PopViewManager.Instance.CloseAllPop();
                        FunctionDataManager functionData =Singleton<UserDataManager>.Instance.mFunctionDataManager;
                        // The not-first packet is sent only while the function id is absent from
                        // the already-open list, so no packet is sent once the list holds it.
                        if (functionData.mFunctionAlreadyOpenList.IndexOf(FunctionType.FUNCTION_COMMBINE_EFF_JOB)==-1)
                        {
                            Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(FunctionType.FUNCTION_COMMBINE_EFF_JOB);
                        }
                        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroCombinePanel);
                    };
                    break;
                case FunctionType.FUNCTION_COMMBINE_EFF_EQUIP://装备合击
                    UIEventListener.Get(functionBtn).onClick = (GameObject obj) =>
                    {
                        this.OnHeroClick(mInTroopHeroList[0], tSthengthenGuidePro.tFuntionId);
                    };
                    break;
                default:
                    // Functions without a jump get no click handler, which clears any handler left
                    // from an earlier Init of this row.
                    UIEventListener.Get(functionBtn).onClick = null;
                    break;
            }
            // Clears the unlock hint that a locked state may have set on this row before.
            openLvTipLab.text = string.Empty;
        }
        else //如果功能没开启次，显示开启情况
        {
            // While locked, the row shows the unlock description, and a click re-runs the open
            // check with true instead of jumping.
            string openFuncTip = LobbyManager.Instance.GetNoOpenFuncDesc(tSthengthenGuidePro.tFuntionId);
            openLvTipLab.text = openFuncTip;
            UIEventListener.Get(functionBtn).onClick = (GameObject o) =>
            {
                LobbyManager.Instance.CheckFunOpen(tSthengthenGuidePro.tFuntionId,true);
            };
        }
        iconSprite.spriteName = tSthengthenGuidePro.tIconStr;
        nameLab.text = tSthengthenGuidePro.tDescStr;
    }

    /// <summary>
    /// 武将icon点击响应事件.
    /// </summary>
    /// <param name="herodata">Herodata.</param>
    public void OnHeroClick(HeroData herodata, FunctionType tFunctionType)
    {
        if (UseLua<HeroData, FunctionType>("OnHeroClick", herodata, tFunctionType)) return;

         UIAudioControl.PlayAudio(AudioClipEnum.POPUP_OPEN);
        // The new-hero state is cleared on every path through this jump, before any panel opens.
        if (herodata.IsNewHeroData)
        {
            herodata.ChangeToOldHero();
        }
        // Closes all popups first, so the hero main panel opens alone and the second view stacks
        // on it.
        PopViewManager.Instance.CloseAllPop();
        // The callback receives the created panel object. The second view opens only from inside
        // it, after HeroMainManager.Init has received this hero and the main-first list.
        System.Action<GameObject> functionHandler = (GameObject obj) =>
        {
            var script = obj.GetComponent<HeroMainManager>();
            script.Init(herodata, 1, mInTroopHeroList);
            OnOpenSecondPanel(herodata, tFunctionType);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, functionHandler); 
    }
    public void OnOpenSecondPanel(HeroData herodata, FunctionType tFunctionType)
    {
        if (UseLua<HeroData, FunctionType>("OnOpenSecondPanel", herodata, tFunctionType)) return;
        // Maps the guide function to the view opened over the hero main panel; the tiger and
        // default cases open nothing more.
        switch (tFunctionType)
        {
            case FunctionType.FUNCTION_HERO_LVUP://武将提升-等级
                HeroLvUpManager.Show(herodata);
                break;
            case FunctionType.FUNCTION_TYPE_HERODATA_GRADEUP://武将升级
                HeroGradeUpManager.Show(herodata, null);
                break;
            case FunctionType.FUNCTION_TYPE_HERO_START://武将-星级
                HeroStarMapManager.Show(herodata);
                break;
            case FunctionType.FUNCTION_TYPE_HERO_ADVANCE://武将-进阶
                HeroAdvancedManager.Show(herodata);
                break;
            case FunctionType.FUNCTION_TYPE_TIGERHERO://武将-虎符
                break;
            case FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN://武将-装备洗炼
            case FunctionType.FUNCTION_TYPE_SCORE_UPGRAD://武将-装备升级
            case FunctionType.FUNCTION_TYPE_EQUIPMENT_SET://武将-装备铸造
            case FunctionType.FUNTION_TYPE_EQUIP_EVOLVE://武将-装备进化
                OpenEquipUpPanel(herodata);
                break;
            case FunctionType.FUNCTION_COMMBINE_EFF_EQUIP://武将-装备合击
                OpenEquipCommbinePanel(herodata);
                break;
                default:
                break;
        }
    }

    /// <summary>
    /// 打开装备管理界面-装备洗练/升级/铸造/进化
    /// </summary>
    private void OpenEquipUpPanel(HeroData herodata)
    {
        if (UseLua<HeroData>("OpenEquipUpPanel", herodata)) return;
         // The indexer throws if this hero has no entry in the worn-equipment map. The panel opens
         // on the first worn item in slot order, which is the weapon when one is worn.
         var heroWearEquips = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[herodata.mHeroId];
         EquipPartTypeEnum[] equipEnums = new EquipPartTypeEnum[equipNum] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD, EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND, EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES };
         int firstEquipId = 0;
         // TryGetValue leaves firstEquipId at 0 for an empty slot, so the loop moves on until a
         // slot holds a non-zero id.
         for (int i = 0; i < equipNum && firstEquipId == 0; i++)
         {
             heroWearEquips.EquipPartMap.TryGetValue((int)equipEnums[i], out firstEquipId);
         }
         // When none of the six slots holds an item, no panel opens.
         if (firstEquipId == 0) return;
         var itemData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[firstEquipId];
         System.Action<UnityEngine.GameObject> functionHandler = (GameObject obj) =>
         {
             var script = obj.GetComponent<EquipManager>();
             script.Type = 2;
             // The list is rebuilt in the same slot order, skipping empty slots. Example: with
             // head 501 and shoes 907 worn and no weapon, the list is [head, shoes] and the panel
             // starts on the head item.
             List<EquipData> equipDataList = new List<EquipData>();
             for (int i = 0; i < equipNum; i++)
             {
                 int equipID = 0;
                 heroWearEquips.EquipPartMap.TryGetValue((int)equipEnums[i], out equipID);
                 if (equipID != 0)
                 {
                     equipDataList.Add(Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[equipID]);
                 }
             }
             script.changeEquipDataList = equipDataList;
             script.Init(itemData, herodata);
         };
         PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, functionHandler);
    }

    /// <summary>
    /// 打开装备管理界面-装备合击
    /// </summary>
    private void OpenEquipCommbinePanel(HeroData herodata)
    {
        if (UseLua<HeroData>("OpenEquipCommbinePanel", herodata)) return;
         FunctionDataManager functionData=Singleton<UserDataManager>.Instance.mFunctionDataManager;
        // Same one-time packet pattern as the hero combine jump, keyed on the equipment combine
        // function.
        if (functionData.mFunctionAlreadyOpenList.IndexOf(FunctionType.FUNCTION_COMMBINE_EFF_EQUIP)==-1)
        {
            Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(FunctionType.FUNCTION_COMMBINE_EFF_EQUIP);
        }
        System.Action<UnityEngine.GameObject> functionHandler = (GameObject obj) =>
        {
            var script = obj.GetComponent<CombineManage>();
            script.Init(herodata);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_CombinePanel, functionHandler);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When isUseOnDestroy is set, the static lists are left as they are.
        if (isUseOnDestroy) return;

        // Dropping the shared static lists lets the next row Init rebuild them from current hero
        // data.
        if (mInTroopHeroList != null && mInTroopHeroTempList!=null)
        {
            mInTroopHeroList = null;
            mInTroopHeroTempList = null;
        }
    }
}
