/*
 * One skill slot in the profession-change view. Init stores the hero and skill, writes the skill
 * name and icon, and greys the sp skill's icon when the hero cannot use it; under Lua it only
 * stores them. Clicking the slot opens the skill detail popup and passes it the stored skill.
 */
using UnityEngine;

[LuaExport]
public class RoleChangeSkillItem : HotFixBridge
{
    public UILabel skillNameLabel;
    public UISprite skillSprite;

    private HeroData mHerodata;
    private SkillData mSkillData;
    private bool isUseSpSkill;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        UIEventListener.Get(this.gameObject).onClick += OnClickItem;
    }
    void OnClickItem(GameObject sender)
    {
        System.Action<GameObject> CreatSucess = (obj) =>
        {
            RoleChangeSkillShow roleShow = obj.GetComponent<RoleChangeSkillShow>();
            roleShow.Init(mSkillData);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RoleChangeSkillItemShowPanel, CreatSucess);
    }
    public void Init(HeroData herodata,SkillData skilldata)
    {
        mHerodata = herodata;
        mSkillData = skilldata;
        if (isUseLua)
        {
            return;
        }
        skillNameLabel.text = mSkillData.GetName();
        switch (mSkillData.mSkillTypeEnum)
        {
            // Active skills keep the icon as it is.
            case SkillTypeEnum.Skill_Type_Enum_Active_1://普通技能

                break;
            case SkillTypeEnum.Skill_Type_Enum_Sp:
                // The sp icon is greyed or restored on every Init, so a reused slot never keeps
                // the state of an earlier hero.
                if (mHerodata.CanUseSpSkill(SkillTypeEnum.Skill_Type_Enum_Sp))
                {
                    TextureToGray.ChangeToNormal(skillSprite);
                }
                else
                {
                    TextureToGray.ChangeToGray(skillSprite);
                }
                break;

        }
        skillSprite.spriteName = mSkillData.GetIcon();

    }


}
