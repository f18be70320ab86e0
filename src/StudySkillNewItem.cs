/*
 * Displays one skill of a hero with its type, unlock state, upgrade cost and an upgrade button,
 * and sends an upgrade request when the button is clicked. The public Init stores the hero, skill
 * and selection callback, then the private Init fills the labels. chackCanUse decides between
 * locked and usable, and the usable branch caches skillLvControllPro for OnClickFunc. When the
 * server reports HERO_UP_SKILL, each enabled item re-inits itself from fresh hero data, and only
 * the item whose skill type matches the shared upSkillEnum plays the upgrade animation.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// 技能研究界面,技能信息
/// </summary>
public class StudySkillNewItem : HotFixBridge 
{
    public UIAtlas mormalAtlas;
    public UIAtlas spAtlas;
    public UISpriteAnimation normalAnimation;
    public UISpriteAnimation spAnimation;

    public UISprite iconSprite;

    public UILabel nameLab;
    public UILabel lvLab;
    public UILabel descLab;
    public UILabel curSkillTypeLab;
    public UILabel needCoinLab;
    public UILabel needSkillPointLab;
    public UILabel openConditionLab;

    public GameObject studyBtn;
    public GameObject studyEffectObj;
    public GameObject maskObj;

    /// <summary>
    /// Played forward to mark the item as selected and in reverse to unmark it.
    /// </summary>
    public TweenScale scaleAction;

    HeroData herodata;
    SkillData skillData;
    /// <summary>
    /// Level config for the current skill level, set only when the skill is usable. OnClickFunc
    /// reads it, and OnClickFunc is reachable only through studyBtn, which is shown only in that
    /// case.
    /// </summary>
    SkillLvControllPro skillLvControllPro;
    System.Action<StudySkillNewItem> SelectStudySkillItem;

    public void SelectState(bool flag)
    {
        if (UseLua("SelectState", flag))
            return;
        if (flag)
            scaleAction.PlayForward();
        else
            scaleAction.PlayReverse();
    }

    public void HideAnimationObj()
    {
        if (UseLua("HideAnimationObj"))
            return;
        normalAnimation.gameObject.SetActive(false);
        spAnimation.gameObject.SetActive(false);
    }

    public void Init(HeroData herodata, SkillData skillData, Action<StudySkillNewItem> SelectStudySkillItem)
    {
        if (UseLua("Init", herodata, skillData, SelectStudySkillItem))
            return;
        this.herodata = herodata;
        this.skillData = skillData;
        this.SelectStudySkillItem = SelectStudySkillItem;

        UIEventListener.Get(studyBtn).onClick = OnClickFunc;
        // Clicking the item body reports this item to the panel's selection toggle, separately
        // from the study button.
        UIEventListener.Get(gameObject).onClick = (o) =>
            {
                this.SelectStudySkillItem(this);
            };

        Init();
    }

    /// <summary>
    /// Static, so one value is shared by all items. It is set just before an upgrade request and
    /// read by every item's OnReceive and PlayAnimation to pick the one item to animate.
    /// </summary>
    static SkillTypeEnum upSkillEnum;
    void Init()
    {
        if (UseLua("Init"))
            return;
        // Active skills use the normal atlas, and Sp and passive skills use the Sp atlas; any
        // other type keeps the previous label text and atlas.
        switch (skillData.mSkillTypeEnum)
        {
            case SkillTypeEnum.Skill_Type_Enum_Active_1:
            case SkillTypeEnum.Skill_Type_Enum_Active_2:
            case SkillTypeEnum.Skill_Type_Enum_Active_3:
                curSkillTypeLab.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_AutomaticSkill"));
                iconSprite.atlas = mormalAtlas;
                break;
            case SkillTypeEnum.Skill_Type_Enum_Sp:
                curSkillTypeLab.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_SpSkill"));
                iconSprite.atlas = spAtlas;
                break;
            case SkillTypeEnum.Skill_Type_Enum_Passive_1:
            case SkillTypeEnum.Skill_Type_Enum_Passive_2:
            case SkillTypeEnum.Skill_Type_Enum_Passive_3:
                curSkillTypeLab.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_PassiveSkill"));
                iconSprite.atlas = spAtlas;
                break;
        }

        descLab.text = skillData.GetDesc();
        nameLab.text = skillData.GetName();
        iconSprite.spriteName = skillData.GetIcon();

        if (chackCanUse())
        {
            lvLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_FormatLv"), skillData.mLevel);

            // Costs are those of the current level and are shown only when a next level exists.
            skillLvControllPro = SkillLvControllPro.GetSkillLvControllProByIdAndLevel(skillData.skillControllerPro.tSkillUpId, skillData.mLevel, false);
            int needCoin = skillLvControllPro.tCoinConsume;
            int needSkillPoint = skillLvControllPro.tPointConsume;

            if (!IsMaxLv())
            {
                needCoinLab.text = string.Format("{0}{1}:{2}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_ConsumeCoin"), needCoin);
                needSkillPointLab.text = string.Format("{0}{1}:{2}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_ConsumeSkillPoint"), needSkillPoint);
            }
            else
            {
                needCoinLab.text = string.Empty;
                needSkillPointLab.text = string.Empty;
            }
        }
        else
        {
            lvLab.text = string.Empty;
            needCoinLab.text = string.Empty;
            needSkillPointLab.text = string.Empty;
        }
    }

    /// <summary>
    /// Shows the study button and hides the mask when CanUseSpSkill allows this skill type;
    /// otherwise shows an unlock hint. Returns which of the two cases applied.
    /// </summary>
    bool chackCanUse()
    {
        bool result;
        if(UseLua("Init", out result))
            return result;
        SkillControllerPro skillControllerPro = skillData.skillControllerPro;
        if (herodata.CanUseSpSkill(skillData.mSkillTypeEnum))
        {
            studyBtn.SetActive(true);
            maskObj.SetActive(false);
            openConditionLab.gameObject.SetActive(false);

            // The effect object marks skill types listed by CanLvUpSkillList(false).
            if (herodata.CanLvUpSkillList(false).Contains(skillData.mSkillTypeEnum))
                studyEffectObj.SetActive(true);
            else
                studyEffectObj.SetActive(false);

            return true;
        }
        else
        {
            studyBtn.SetActive(false);
            maskObj.SetActive(true);
            openConditionLab.gameObject.SetActive(true);

            // Unlock hints are checked in a fixed order: color, then star, then level, with grade
            // as the fallback. For example, a hero short on both color and level sees only the
            // color hint.
            if (herodata.mColor < skillControllerPro.tUseNeedColor)
            {
                // Uses the name of the first color entry for the required color.
                string colorStr = HeroColorPro.GetHeroColorListByColor(skillControllerPro.tUseNeedColor)[0].tStrColorName;
                openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedColorStr"), colorStr);
            }
            else if (herodata.mStarLv < skillControllerPro.tUseNeedStar)
            {
                openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedStarLvStr"), skillControllerPro.tUseNeedStar);
            }
            else if (herodata.mLv < skillControllerPro.tUseNeedLv)
            {
                openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedLvStr"), skillControllerPro.tUseNeedLv);
            }
            else 
            {
                string gradeStr = HeroGradePro.GetHeroGradeProById(skillControllerPro.tUseNeedGrade).tStrHeroGradeIcon;
                openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockGradeStr"), gradeStr);
            }

            return false;
        }
    }

    bool IsMaxLv()
    {
        bool result;
        if (UseLua("IsMaxLv", out result))
            return result;
        // Max level means no level config exists for mLevel + 1; at level 5, a null lookup for
        // level 6 counts as max.
        return SkillLvControllPro.GetSkillLvControllProByIdAndLevel(skillData.skillControllerPro.tSkillUpId, skillData.mLevel + 1, false) == null;
    }

    void OnClickFunc(GameObject sender)
    {
        if (UseLua("OnClickFunc", sender))
            return;
        if (!IsMaxLv())
        {
            int needCoin = skillLvControllPro.tCoinConsume;
            int needSkillPoint = skillLvControllPro.tPointConsume;
            int skillPoint = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT);

            // Skill points are checked before coins, and IsRequestEnough decides the coin check.
            if (skillPoint >= skillLvControllPro.tPointConsume)
            {
                if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, needCoin))
                {
                    // Recorded before the request, so the HERO_UP_SKILL response can tell which
                    // skill type was upgraded.
                    upSkillEnum = skillData.mSkillTypeEnum;
                    Singleton<SendPacket>.Instance.HERO_UP_SKILL(herodata.mHeroId, (int)skillData.mSkillTypeEnum);
                }
            }
            else
            {
                // When skill points are short and HaveItem reports false, a tip offers to open the
                // buy panel.
                if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_SKILL_POINT))
                {
                    Action action = () =>
                    {
                        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuySkillPointPanel);
                    };
                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("StudySkillNewItem_SkipToBuySkillPoint"), action);
                }
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("StudySkillNewItem_HaveIsMaxLv"));
        }
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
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

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            case Opcodes.USER_ATTR_CHANGE:
                break;
            case Opcodes.HERO_UP_SKILL:
                {
                    // Restarting by name stops a still-running animation before replaying it;
                    // StopCoroutine with a string only stops coroutines that were started with the
                    // same string.
                    if (upSkillEnum == skillData.mSkillTypeEnum)
                    {
                        StopCoroutine("PlayAnimation");
                        StartCoroutine("PlayAnimation");
                    }
                    // Rebinds with the hero's current data and the skill stored under this item's
                    // type, which refreshes level, costs and lock state.
                    HeroData temp_herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[herodata.mHeroId];
                    Init(temp_herodata, temp_herodata.mHeroSkill[skillData.mSkillTypeEnum], SelectStudySkillItem);
                }
                break;
        }
    }

    IEnumerator PlayAnimation()
    {
        // Waits for the end of the frame before choosing and starting the animation.
        yield return new WaitForEndOfFrame();
        UISpriteAnimation spriteAnimation = null;
        // Active_1 uses the normal animation, Active_2 and Active_3 play none, and Sp and passive
        // skills use the Sp animation.
        switch (upSkillEnum)
        {
            case SkillTypeEnum.Skill_Type_Enum_Active_1:
                spriteAnimation = normalAnimation;
                break;
            case SkillTypeEnum.Skill_Type_Enum_Active_2:
            case SkillTypeEnum.Skill_Type_Enum_Active_3:
                break;
            case SkillTypeEnum.Skill_Type_Enum_Sp:
            case SkillTypeEnum.Skill_Type_Enum_Passive_1:
            case SkillTypeEnum.Skill_Type_Enum_Passive_2:
            case SkillTypeEnum.Skill_Type_Enum_Passive_3:
                spriteAnimation = spAnimation;
                break;
        }
        if (spriteAnimation != null)
        {
            spriteAnimation.gameObject.SetActive(true);
            spriteAnimation.RebuildSpriteList();
            spriteAnimation.ResetToBeginning();
            // Duration of one pass, e.g. 12 frames at 24 fps gives 0.5 seconds, after which the
            // animation object is hidden.
            float time = (float)spriteAnimation.frames / (float)spriteAnimation.framesPerSecond;
            yield return new WaitForSeconds(time);
            spriteAnimation.gameObject.SetActive(false);
        }
    }
}
