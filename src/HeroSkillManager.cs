/*
 * Shows a hero's Active_1 skill and special skill in two HeroSkillItem cells. For the player's own
 * hero it also wires the change-skill button, grays it when the skill-change function is closed
 * and lights an effect when some skill can level up. Clicking opens the skill study panel for the
 * stored hero after closing other pop-ups; for other heroes the button is hidden.
 */
using System;
using UnityEngine;

public class HeroSkillManager : HotFixBridge {
    public HeroSkillItem heroSkillItem1;
    public HeroSkillItem heroSkillItem2;
    public GameObject changeSkillBtn;
    public GameObject effectObj;

    UISprite changeSkillSprite;

    HeroData herodata;

    public void Init(HeroData herodata, bool isSelf) {
        if (this.UseLua<HeroData, bool>("Init", herodata, isSelf)) return;

        this.herodata = herodata;
        var heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];
        // The indexer throws if the hero has no Active_1 entry; the Sp lookups below share that
        // requirement.
        var skillData =
            this.herodata.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Active_1];
        heroSkillItem1.Init(skillData);
        // The button's sprite is looked up once and cached for the gray and normal switches.
        if (changeSkillSprite == null) {
            changeSkillSprite = changeSkillBtn.GetComponent<UISprite>();
        }
        changeSkillBtn.SetActive(true);
        // The effect is reset on every Init so a previous hero's state does not carry over.
        effectObj.SetActive(false);
        if (isSelf) {
            var sp_skillData = this.herodata.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp];
            heroSkillItem2.Init(sp_skillData, this.herodata.CanUseSpSkill(SkillTypeEnum.Skill_Type_Enum_Sp));
            // Plain assignment replaces any earlier handler, so repeated Init calls never stack
            // clicks.
            UIEventListener.Get(changeSkillBtn).onClick = ChangeSkillFunc;

            // The button stays clickable in both branches; only its look differs, and
            // ChangeSkillFunc checks the function again on click.
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SKILL_CHANGE, false)) {
                UIEventListener.Get(changeSkillBtn).onClick = ChangeSkillFunc;
                TextureToGray.ChangeToNormal(changeSkillSprite);

                // The effect appears only when the function is open and at least one skill can
                // level up.
                if (this.herodata.CanLvUpSkillList(false).Count > 0) {
                    effectObj.SetActive(true);
                }
            } else {
                UIEventListener.Get(changeSkillBtn).onClick = ChangeSkillFunc;
                TextureToGray.ChangeToGray(changeSkillSprite);
            }

        } else {
            var sp_skillData = this.herodata.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp];
            heroSkillItem2.Init(sp_skillData, this.herodata.CanUseSpSkill(SkillTypeEnum.Skill_Type_Enum_Sp));
            // Other players' heroes get no change-skill button.
            changeSkillBtn.SetActive(false);
        }
    }

    void ChangeSkillFunc(GameObject sender) {
        if (this.UseLua<GameObject>("ChangeSkillFunc", sender)) return;

        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SKILL_CHANGE, true)) {
            // Other pop-ups are closed first, then the study panel is initialised with the stored
            // hero once it is created.
            PopViewManager.Instance.CloseAllPop();
            Action<GameObject> afterAction = (obj) => {
                obj.GetComponent<SkillStudyNewManager>().Init(herodata);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SkillStudyPanel, afterAction);
        }
    }
}
