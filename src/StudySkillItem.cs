/*
 * One entry in a skill-learning list. Init uses the config tables and the player's unlocked skills
 * to choose what the study button does (unlock, learn or level up), fills the labels, and tints
 * the button white when usable and black when blocked. Init keeps at most one of the GetSkill,
 * StudySkill and LevelUpSkill callbacks. When it keeps none, it gives the button a replacement
 * click handler that shows a tip or requests coin. OnClickFunc tries the callbacks in that order
 * and passes the required hero, looked up in the player's hero map. SelectState plays the scale
 * tween and toggles the mask, which stays hidden on the entry that matches the hero's current
 * skill.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


public class StudySkillItem : HotFixBridge
{
    public UISprite backSprite;
    public GameObject maskObj;
    public UISprite iconSprite;
    public UILabel nameLab;
    public UILabel lvLab;
    public UILabel needStarLab;
    public UILabel stageLab;
    public UILabel starLab;
    public UILabel completenessLab;
    public GameObject studyBtn;
    public UILabel btnLab;
    public UILabel descLab;
    public UILabel priceLab;
    public GameObject curStudySkillObj;

    public GameObject conditionBack;
    public GameObject coinBack;

    /// <summary>
    /// The red background marks the entry matching the hero's current skill; all others get blue.
    /// </summary>
    private string redBackName = "hongkuaikuai";
    private string blueBackName = "lansexiaodikuai";

    private string errorTipsStr = string.Empty;

    /// <summary>
    /// The skill-level entry chosen by Init: the first level when the skill is locked, otherwise
    /// the level the player owns.
    /// </summary>
    private SpSkillPro spSkillPro;

    private Action<SpSkillPro, HeroData> GetSkill;
    private Action<SpSkillPro> StudySkill;
    private Action<SpSkillPro, HeroData> LevelUpSkill;

    /// <summary>
    /// Set by the branch Init takes: the unlock cost, the level-up cost, or the learn cost in the
    /// learn branch. priceLab shows the last value set.
    /// </summary>
    private int price;

    /// <summary>
    /// True when this entry is the hero's current skill; SelectState then keeps the mask hidden
    /// whether or not the entry is selected.
    /// </summary>
    private bool isSelfFlag;

    public TweenScale scaleAction;

    public void SelectState(bool flag)
    { 
        if (flag)
        {
            scaleAction.PlayForward();
        }
        else
        { 
            scaleAction.PlayReverse();
        }

        if (isSelfFlag)
        {
            maskObj.SetActive(false);
        }
        else 
        { 
            // A non-current entry is masked when not selected and unmasked when selected.
            maskObj.SetActive(!flag);
        }
    }

    /// <param name="curHeroSkillId">英雄身上技能</param>
    public void Init(int curHeroSkillId, int spSkillProID, Action<SpSkillPro, HeroData> GetSkill, Action<SpSkillPro> StudySkill, Action<SpSkillPro, HeroData> LevelUpSkill, Action<StudySkillItem> SelectStudySkillItem)
    {
        // Init can run again on the same item, so the handlers are reassigned here; the blocked
        // branches below may replace the button handler.
        UIEventListener.Get(studyBtn).onClick = OnClickFunc;
        UIEventListener.Get(this.gameObject).onClick = o =>
        {
            SelectStudySkillItem(this);
        };

        // Both backgrounds are shown again because the branch for skills with no higher level
        // hides them.
        conditionBack.SetActive(true);
        coinBack.SetActive(true);

        // All three callbacks are cleared so none kept by an earlier Init can fire; each branch
        // below keeps at most one.
        this.GetSkill = null;
        this.StudySkill = null;
        this.LevelUpSkill = null;

        completenessLab.text = string.Empty;

        SetButtonUseState(true);

        if (curHeroSkillId == spSkillProID)
        {
            isSelfFlag = true;

            maskObj.SetActive(false);

            backSprite.spriteName = redBackName;
        }
        else
        {
            isSelfFlag = false;

            backSprite.spriteName = blueBackName;
        }

        curStudySkillObj.SetActive(isSelfFlag);

        Dictionary<int, UserSpSkill> userSpSkillDic = UserDataManager.Instance.mHeroDataManager.mUserSpSkill;
        //用户解锁的天赋中没有
        if (!userSpSkillDic.ContainsKey(spSkillProID))
        {
            // A skill not yet unlocked uses the first entry in its level list from mSSProDic.
            spSkillPro = DownLoadDataManager.Instance.mSSProDic[spSkillProID][0];
            // Unlock is offered when no hero is required (ID 0) or the player owns a hero with the
            // required ID.
            if (HaveGetSkillNeedHero(spSkillPro))
            {
                price = spSkillPro.tUnLockNeedCoin;
                stageLab.text = LabelDescManager.GetStr("StudySkillItem_HaveGot");
                starLab.gameObject.SetActive(false);
                if (spSkillPro.tUnLockNeedHeroID != 0)
                {
                    completenessLab.text = DownLoadDataManager.Instance.heroDic[spSkillPro.tUnLockNeedHeroID].tName + LabelDescManager.GetStr("StudySkillItem_One");
                }
                else
                {
                    completenessLab.text = string.Empty;
                }
                btnLab.text = LabelDescManager.GetStr("StudySkillItem_Unlock");
                // With enough coin the unlock callback is kept. Otherwise the button turns black
                // and a click requests coin instead.
                if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= price)
                {
                    this.GetSkill = GetSkill;
                }
                else 
                { 
                    SetButtonUseState(false);
                    UIEventListener.Get(studyBtn).onClick = o =>
                    {
                        GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, price);
                    };
                }
            }
            else
            {
                stageLab.text = LabelDescManager.GetStr("StudySkillItem_UnlockRequire");
                starLab.gameObject.SetActive(false);
                if (spSkillPro.tUnLockNeedHeroID != 0)
                {
                    completenessLab.text = DownLoadDataManager.Instance.heroDic[spSkillPro.tUnLockNeedHeroID].tName + LabelDescManager.GetStr("StudySkillItem_One");
                }
                else
                {
                    completenessLab.text = string.Empty;
                }
                btnLab.text = LabelDescManager.GetStr("StudySkillItem_Unlock");
                SetButtonUseState(false);
                UIEventListener.Get(studyBtn).onClick = o =>
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("StudySkillItem_NotNeedHeroDontUnlock"));
                };
            }
        }
        else
        {
            // An unlocked skill uses the entry for the stored skill id and level.
            spSkillPro = SpSkillPro.GetSpSkillProByIdAndLv(userSpSkillDic[spSkillProID].tSpSkillProID, userSpSkillDic[spSkillProID].tSpSkillLv);
            // The star requirement is shown only when a hero is required and the star count is
            // above zero.
            if (spSkillPro.tUpLvNeedRoleID != 0 && spSkillPro.tUpLvNeedRoleStar > 0)
            {
                starLab.gameObject.SetActive(true);
                starLab.text = spSkillPro.tUpLvNeedRoleStar.ToString();
            }
            else
            {
                starLab.gameObject.SetActive(false);
            }

            price = spSkillPro.tUpLvNeedCoin;

            //可升级
            if (HaveLvUpSkillNeedHero(spSkillPro) && UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= price && CanLvUp(spSkillPro))
            {
                btnLab.text = LabelDescManager.GetStr("StudySkillItem_LvUp");
                stageLab.text = LabelDescManager.GetStr("StudySkillItem_LvUpCondition");
                if (spSkillPro.tUpLvNeedRoleID != 0)
                {
                    // The colour name, taken from the first entry for the required colour,
                    // prefixes the hero name when such an entry exists.
                    List<HeroColorPro> list = HeroColorPro.GetHeroColorListByColor(spSkillPro.tUpLvNeedRoleColor);
                    if (list.Count > 0)
                    {
                        completenessLab.text = list[0].tStrColorName + DownLoadDataManager.Instance.heroDic[spSkillPro.tUpLvNeedRoleID].tName + LabelDescManager.GetStr("StudySkillItem_One");
                    }
                    else
                    {
                        completenessLab.text = DownLoadDataManager.Instance.heroDic[spSkillPro.tUpLvNeedRoleID].tName + LabelDescManager.GetStr("StudySkillItem_One");
                    }
                }

                this.LevelUpSkill = LevelUpSkill;
            }
            else
            { 
                //不可升级的情况
                if (!CanLvUp(spSkillPro))
                { 
                    conditionBack.SetActive(false);
                    coinBack.SetActive(false);
                }

                //英雄携带情况下的逻辑
                if (curHeroSkillId == spSkillProID)
                {
                    btnLab.text = LabelDescManager.GetStr("StudySkillItem_HaveStudy");
                    stageLab.text = LabelDescManager.GetStr("StudySkillItem_LvUpCondition");
                    if (spSkillPro.tUpLvNeedRoleID != 0)
                    {
                        string haveStr = string.Empty;
                        if (HaveLvUpSkillNeedHero(spSkillPro))
                        {
                            haveStr = string.Empty;
                        }

                        List<HeroColorPro> list = HeroColorPro.GetHeroColorListByColor(spSkillPro.tUpLvNeedRoleColor);
                        if (list.Count > 0)
                        {
                            completenessLab.text = list[0].tStrColorName + DownLoadDataManager.Instance.heroDic[spSkillPro.tUpLvNeedRoleID].tName + haveStr + LabelDescManager.GetStr("StudySkillItem_One");
                        }
                        else
                        {
                            completenessLab.text = DownLoadDataManager.Instance.heroDic[spSkillPro.tUpLvNeedRoleID].tName + haveStr + LabelDescManager.GetStr("StudySkillItem_One");
                        }
                    }

                    SetButtonUseState(false);
                    UIEventListener.Get(studyBtn).onClick = o =>
                    {
                        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("StudySkillItem_HaveStudySoDontStudyAgain"));
                    };
                }
                else
                {
                    btnLab.text = LabelDescManager.GetStr("StudySkillItem_Study");
                    stageLab.text = LabelDescManager.GetStr("StudySkillItem_LvUpCondition");
                    if (spSkillPro.tUpLvNeedRoleID != 0)
                    {
                        string haveStr = string.Empty;
                        if (HaveLvUpSkillNeedHero(spSkillPro))
                        {
                            haveStr = string.Empty;
                        }

                        List<HeroColorPro> list = HeroColorPro.GetHeroColorListByColor(spSkillPro.tUpLvNeedRoleColor);
                        if (list.Count > 0)
                        {
                            completenessLab.text = list[0].tStrColorName + DownLoadDataManager.Instance.heroDic[spSkillPro.tUpLvNeedRoleID].tName + haveStr + LabelDescManager.GetStr("StudySkillItem_One");
                        }
                        else
                        {
                            completenessLab.text = DownLoadDataManager.Instance.heroDic[spSkillPro.tUpLvNeedRoleID].tName + haveStr + LabelDescManager.GetStr("StudySkillItem_One");
                        }
                    }

                    // In the learn branch the price becomes the learn cost, and StudySkill is kept
                    // only when the player's coin covers it.
                    price = spSkillPro.tLearnNeedCoin;
                    if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= price)
                    {
                        this.StudySkill = StudySkill;
                    }
                    else 
                    { 
                        SetButtonUseState(false);
                        UIEventListener.Get(studyBtn).onClick = o =>
                        {
                            GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, price);
                        };
                    }

                    coinBack.SetActive(true);
                }
            }
        }

        // Icon, name and description come from the skill-combo entry keyed by the chosen level's
        // tLvSkillID.
        SkillCombosPro skillCombosPro = DownLoadDataManager.Instance.skillCombosDic[spSkillPro.tLvSkillID];
        
        iconSprite.spriteName = skillCombosPro.tButton;
        nameLab.text = skillCombosPro.tName;
        lvLab.text = string.Format(LabelDescManager.GetStr("StudySkillItem_FormatLv"), spSkillPro.tSkillLv.ToString());
        needStarLab.text = spSkillPro.tUseNeedStar.ToString();

        descLab.text = skillCombosPro.tDesc;
        int selfCoin = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN);
        if (selfCoin >= price)
            priceLab.text = string.Format("{0}{1}", string.Empty, price);
        else
            priceLab.text = string.Format("{0}{1}", string.Empty, price);
    }

    private void SetButtonUseState(bool flag)
    { 
        if (flag)
        {
            // White marks a usable button and black a blocked one; only the sprite colour changes.
            studyBtn.GetComponent<UISprite>().color = Color.white;
        }
        else
        {
            studyBtn.GetComponent<UISprite>().color = Color.black;
        }
    }

    /// <summary>
    /// 是否有可解锁的英雄
    /// </summary>
    private bool HaveGetSkillNeedHero(SpSkillPro spSkillPro)
    {
        // An ID of 0 means no hero is needed, so unlocking is always allowed.
        if (spSkillPro.tUnLockNeedHeroID == 0)
        {
            return true;
        }
        // Gathers every owned hero with the required ID and returns true if there is at least one.
        List<HeroData> list = new List<HeroData>();
        foreach (HeroData tempData in UserDataManager.Instance.mHeroDataManager.mHeroMap.Values)
        {
            if (tempData.mHeroProId == spSkillPro.tUnLockNeedHeroID)
            {
                list.Add(tempData);
            }
        }
        if (list.Count > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否有可升级的英雄
    /// </summary>
    private bool HaveLvUpSkillNeedHero(SpSkillPro spSkillPro)
    {
        if (spSkillPro.tUpLvNeedRoleID == 0)
        {
            return true;
        }

        List<HeroData> list = new List<HeroData>();
        foreach (HeroData tempData in UserDataManager.Instance.mHeroDataManager.mHeroMap.Values)
        {
            // A hero qualifies only if its ID matches and its colour and star level both meet the
            // minimum. For a need of colour 3 and 2 stars, a colour 4, 2-star hero passes and a
            // colour 4, 1-star hero fails.
            if (tempData.mHeroProId == spSkillPro.tUpLvNeedRoleID && (int)tempData.mColor >= spSkillPro.tUpLvNeedRoleColor && (int)tempData.mStarLv >= spSkillPro.tUpLvNeedRoleStar)
            {
                list.Add(tempData);
            }
        }
        if (list.Count > 0)
        {
            return true;
        }
        return false;
    }   

    private bool CanLvUp(SpSkillPro spSkillPro)
    { 
        // Scans every level entry of the same skill and returns true if any has a higher level.
        // With levels 1 to 3 and the current level at 3, it returns false.
        List<SpSkillPro> SpSkillProList = DownLoadDataManager.Instance.mSSProDic[spSkillPro.tSpSkillID];
        for (int i = 0; i < SpSkillProList.Count; ++i) 
        { 
            if(SpSkillProList[i].tSkillLv>spSkillPro.tSkillLv)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// 开启技能或升级点击方法
    /// </summary>
    private void OnClickFunc(GameObject sender)
    {
        // Init keeps at most one callback, so only one branch below runs; if none is set, a tip is
        // shown.
        if (GetSkill != null)
        {
            if (spSkillPro.tUnLockNeedHeroID == 0)
            {
                GetSkill(spSkillPro, null);
            }
            else
            {
                // list[0] depends on an owned hero with the required ID, which Init checked before
                // keeping GetSkill.
                List<HeroData> list = new List<HeroData>(UserDataManager.Instance.mHeroDataManager.mHeroMap.Values).FindAll(o =>
                {
                    return o.mHeroProId == spSkillPro.tUnLockNeedHeroID;
                });

                GetSkill(spSkillPro, list[0]);
            }
        }
        else if (StudySkill != null)
        {
            StudySkill(spSkillPro);
        }
        else if (LevelUpSkill != null)
        {
            if (spSkillPro.tUpLvNeedRoleID == 0)
            {
                LevelUpSkill(spSkillPro, null);
            }
            else
            {
                // Uses the same filter as HaveLvUpSkillNeedHero, and the first qualifying hero is
                // passed to the level-up callback.
                List<HeroData> list = new List<HeroData>();
                foreach (HeroData tempData in UserDataManager.Instance.mHeroDataManager.mHeroMap.Values)
                {
                    if (tempData.mHeroProId == spSkillPro.tUpLvNeedRoleID && (int)tempData.mColor >= spSkillPro.tUpLvNeedRoleColor && (int)tempData.mStarLv >= spSkillPro.tUpLvNeedRoleStar)
                    {
                        list.Add(tempData);
                    }
                }

                LevelUpSkill(spSkillPro, list[0]);
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(errorTipsStr);
        }
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // Subscribed here and removed in OnDisable, so hidden items do not receive packets.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.USER_ATTR_CHANGE:
                break;
            default:
                break;
        }
    }
}
