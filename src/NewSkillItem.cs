/*
 * Shows one hero skill slot with its icon, type title, level, point and coin costs and an upgrade
 * button, and sends the upgrade request. Init chooses the layout from whether the hero belongs to
 * the viewer and whether the skill is usable. It also caches the level config that holds the next
 * upgrade's costs. LvUpShow checks max level, skill points and coins before sending HERO_UP_SKILL,
 * and records the skill type in the static upSkillEnum. When the upgrade reply arrives, every
 * enabled item re-runs Init with fresh hero data, and only the item whose type matches upSkillEnum
 * shows a tip and plays the level-up effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 学习技能ITEM
/// </summary>
[LuaExport]
public class NewSkillItem : HotFixBridge
{

    public UILabel skillTitle;

    public UILabel skillName;

    public UILabel skillLvLab;

    //技能点消耗
    public UILabel skillPoint;

    public UILabel skillCost;

    public UILabel openConditionLab;

    public UISprite skillSpr;

    public GameObject unActiveObj;

    public GameObject lvUpObj;

    public GameObject btnEffect;

    public GameObject lvUpBtn;
    public GameObject skillShow;

    public SpriteEffectAnimat mLvUpEffect;

    public UIAtlas spAtlas;
    public UIAtlas noAtlas;

    private HeroData herodata;

    private SkillData skillData;

    /// <summary>
    /// True when the hero belongs to the viewer; only then is the upgrade part shown.
    /// </summary>
    private bool isSelf = false;

    /// <summary>
    /// Config for the skill's current level, read for the coin and point costs of the next upgrade.
    /// </summary>
    private SkillLvControllPro skillLvControllPro;

    private SkillTypeEnum skillTypeEnum;

    /// <summary>
    /// Shared by all items so that the reply handler can tell which slot sent the last upgrade
    /// request.
    /// </summary>
    private static SkillTypeEnum upSkillEnum;

    private List<NewSkillItem> mskillItemList;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        // Start runs once per object, so adding with += here does not double the handlers.
        UIEventListener.Get(lvUpBtn).onClick += LvUpShow;
        UIEventListener.Get(skillShow).onClick += SkillShow;
    }
    private void SkillShow(GameObject go) {
        if (UseLua("SkillShow", go))
            return;
        // The callback receives the created panel and fills it with this slot's skill data.
        Action<GameObject> action = obj => {
            obj.GetComponent<SkillInforShow>().Init(skillData, null);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SkillInforPanel, action);
    }


    private void LvUpShow(GameObject go)
    {
        if (UseLua<GameObject>("LvUpShow", go))
            return;
        // Order matters: at max level only a tip is shown; otherwise points are checked before
        // coins. With too few points, the buy panel opens only when no skill point item is owned.
        if (!IsMaxLv())
        {
            if (ChackCanUpOfPoint())
            {
                // When IsRequestEnough returns false for the coin cost, no request is sent.
                if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, skillLvControllPro.tCoinConsume))
                {
                    // Set before sending so that the reply handler can match the reply to this
                    // slot.
                    upSkillEnum = skillData.mSkillTypeEnum;
                    Singleton<SendPacket>.Instance.HERO_UP_SKILL(herodata.mHeroId, (int)skillData.mSkillTypeEnum);
                }

            }
            else
            {
                if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_SKILL_POINT))
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuySkillPointPanel);
                }
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("StudySkillNewItem_HaveIsMaxLv"));
        }
    }

    public void Init(SkillData mSkillData, HeroData herodata, bool isSelf)
    {
        if (UseLua<SkillData, HeroData, bool>("Init", mSkillData, herodata, isSelf))
            return;
        this.herodata = herodata;
        skillTypeEnum = mSkillData.mSkillTypeEnum;
        skillData = mSkillData;
        this.isSelf = isSelf;
        // The config is fetched for the current mLevel; IsMaxLv asks for level plus one to see
        // whether a next level exists.
        skillLvControllPro = SkillLvControllPro.GetSkillLvControllProByIdAndLevel(skillData.skillControllerPro.tSkillUpId, skillData.mLevel, true);
        UISprite bg = lvUpBtn.GetComponent<UISprite>();
        mLvUpEffect.gameObject.SetActive(false);
        if (isSelf)
        {
            if (chackCanUse())
            {
                lvUpObj.SetActive(true);
                int cost = skillLvControllPro.tCoinConsume;
                // At max level the cost shows 0 and the button is grayed, but LvUpShow still
                // handles the click and shows the max-level tip.
                if (!IsMaxLv())
                {
                    skillCost.text =cost.ToString();
                    TextureToGray.ChangeToNormal(bg);
                }
                else
                {
                    skillCost.text = "0";
                    TextureToGray.ChangeToGray(bg);
                }

                // The glow is shown only when the hero's upgradable list includes this skill type.
                if (herodata.CanLvUpSkillList(false).Contains(skillData.mSkillTypeEnum))
                {
                    btnEffect.SetActive(true);
                }
                else
                {
                    btnEffect.SetActive(false);
                }
                
                skillLvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), skillData.mLevel);
                skillPoint.text = skillLvControllPro.tPointConsume.ToString();
                //点数不够
                if (ChackCanUpOfPoint())
                {
                    // Brown when the player has enough skill points, red otherwise.
                    skillPoint.color = new Color(0.463f, 0.216f, 0.071f, 1f);
                }
                else
                {
                    skillPoint.color = new Color(1f, 0f, 0f, 1f);
                }
                TextureToGray.ChangeToNormal(skillSpr);
                unActiveObj.gameObject.SetActive(false);
            }
            else
            {
                // An unusable skill hides the upgrade part and shows unActiveObj, whose hint text
                // chackCanUse has just written.
                lvUpObj.SetActive(false);
                
                skillLvLab.text = string.Empty;
                TextureToGray.ChangeToGray(skillSpr);
                unActiveObj.gameObject.SetActive(true);
            }
        }
        else
        {
            // For another player's hero, the upgrade part and the lock overlay are both hidden;
            // only the icon color and the level change.
            lvUpObj.SetActive(false);
            unActiveObj.gameObject.SetActive(false);
            if (chackCanUse())
            {
                TextureToGray.ChangeToNormal(skillSpr);
                skillLvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), skillData.mLevel);
            }
            else
            {
                TextureToGray.ChangeToGray(skillSpr);
                skillLvLab.text =string.Empty;
            }
        }
        skillTitle.transform.parent.gameObject.SetActive(true);
        // spAtlas is the default; only Active_1 switches the icon to noAtlas before the sprite
        // name is set below.
        skillSpr.atlas = spAtlas;
        switch (mSkillData.mSkillTypeEnum)
        {
            case SkillTypeEnum.Skill_Type_Enum_Active_1:
                skillTitle.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_AutomaticSkill"));
                skillSpr.atlas = noAtlas;
                break;
            case SkillTypeEnum.Skill_Type_Enum_Sp:
                skillTitle.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_SpSkill"));
                break;
            case SkillTypeEnum.Skill_Type_Enum_Passive_1:
                skillTitle.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("StudySkillNewItem_PassiveSkill"));
                break;
            default:
                // Types without a title hide the whole title group, which is turned back on before
                // the switch because the item may be reused.
                skillTitle.transform.parent.gameObject.SetActive(false);
                break;
        }
        skillSpr.spriteName = mSkillData.GetIcon();
        skillName.text = mSkillData.GetName();
    }

    /// <summary>
    /// 检查点数是否够
    /// </summary>
    private bool ChackCanUpOfPoint()
    {
        bool ret;
        if (UseLua<bool>("ChackCanUpOfPoint", out ret))
            return ret;
        var upId = skillLvControllPro.tPointConsume;
        var pointNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT);
        // Compares the player's skill point attribute with the cost, and equal counts as enough;
        // for example, 5 points against a cost of 5 passes.
        if (pointNum >= skillLvControllPro.tPointConsume)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 检查等级是否够
    /// </summary>
    /// <returns></returns>
    private bool ChackCanUpOfLv()
    {
        bool ret;
        if (UseLua<bool>("ChackCanUpOfLv", out ret))
            return ret;
        // Strictly below, so a level 10 skill on a level 10 hero gives false.
        if (skillData.mLevel < herodata.mLv)
        {
            return true;
        }
        return false;
    }
    private bool chackCanUse()
    {
        bool ret;
        if (UseLua<bool>("chackCanUse", out ret))
            return ret;
        SkillControllerPro skillControllerPro = skillData.skillControllerPro;

        // Usable only when the hero data allows this type; every other path returns false after
        // writing the unlock hint.
        if (herodata.CanUseSpSkill(skillData.mSkillTypeEnum))
        {
            return true;
        }
        string val;
        switch (skillData.mSkillTypeEnum)
        {
            default:
                // The hint shows the first unmet requirement in the order color, star, level, and
                // falls back to grade; a hero short on both color and star sees only the color
                // hint.
                if ((int)herodata.mColor < skillControllerPro.tUseNeedColor)
                {
                    // Takes the name of the first color entry for the required value.
                    val = HeroColorPro.GetHeroColorListByColor(skillControllerPro.tUseNeedColor)[0].tStrColorName;
                    openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedColorStr"), val);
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
                    val = HeroGradePro.GetHeroGradeProById(skillControllerPro.tUseNeedGrade).tStrHeroGradeIcon;
                    openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockGradeStr"), val);
                }
                break;
            // Month-card skills get their own hint whatever the hero's color, star or level.
            case SkillTypeEnum.Skill_Type_Enum_Month:
                openConditionLab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedRechargeMonthCard"));
                break;
        }

        return false;
    }
    private bool IsMaxLv()
    {
        bool ret;
        if (UseLua<bool>("IsMaxLv",out ret))
            return ret;
        // Max level means there is no config row for the next level.
        return SkillLvControllPro.GetSkillLvControllProByIdAndLevel(skillData.skillControllerPro.tSkillUpId,
    skillData.mLevel + 1, false) == null;

    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;
        // Subscribed while enabled and removed on disable, so hidden items do not react and
        // re-enabling does not add a second handler.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.USER_ATTR_CHANGE:
                break;
            case Opcodes.HERO_UP_SKILL:
                // Reads fresh hero data; the map indexer throws if the hero id is missing.
                HeroData upheroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[herodata.mHeroId];
                SkillData upSkillData = upheroData.mHeroSkill[skillTypeEnum];
                // Every enabled slot refreshes below, but only the slot matching the requested
                // type shows the tip and the effect.
                if (upSkillEnum==skillData.mSkillTypeEnum)
                {
                    // The tip reads skillData before Init replaces it with the new skill data.
                    GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("NewSkillLvUpTips"), skillData.GetName(), skillData.mLevel));
                    // Stopping by name first makes quick repeated upgrades restart the effect.
                    // Unity's StopCoroutine with a string only stops coroutines that were started
                    // with a string, so both calls use the name.
                    StopCoroutine("PlayAnimation");
                    StartCoroutine("PlayAnimation");
                }
                Init(upheroData.mHeroSkill[skillTypeEnum], upheroData, isSelf);
                break;
        }
    }

    private IEnumerator PlayAnimation()
    {
        // Waits for the end of the frame so the effect starts after the item has redrawn.
        yield return new WaitForEndOfFrame();
        mLvUpEffect.gameObject.SetActive(true);
        mLvUpEffect.ResetToBeginning();
        mLvUpEffect.framesPerSecond = 16;
        mLvUpEffect.ResetAnimat("ui", false);
        // The duration is the frame count divided by 16 frames per second, computed as a float; 24
        // frames give 1.5 seconds, where integer division would give 1.
        float time = (float)mLvUpEffect.frames / mLvUpEffect.framesPerSecond;
        yield return new WaitForSeconds(time);
        mLvUpEffect.gameObject.SetActive(false);
    }
}
