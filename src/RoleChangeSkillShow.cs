/*
 * Skill detail popup: Init(SkillData) stores the skill and fills the name, description and icon,
 * taking the normal atlas for active-1 skills and the sp atlas for sp skills; other skill types
 * keep the current atlas. Start wires the close button unless Lua handles it.
 */
using UnityEngine;

[LuaExport]
public class RoleChangeSkillShow : HotFixBridge
{
    public UIAtlas normalAtlas;
    public UIAtlas spAtlas;
    private SkillData mSkillData;
    public UISprite skillSprite;
    public UILabel skillName;
    public UILabel skillTipsLabel;
    public GameObject closeBtn;


    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        UIEventListener.Get(closeBtn).onClick += OnClickClose;
    }
    public void Init(SkillData tSkillData)
    {
        mSkillData = tSkillData;
        Init();
    }
    private void Init()
    {
        GlobalColorTool.InitToWhileColor(skillName);
        // The label is reset to white first, then the text carries its own inline colour tag.
        skillName.text = "[744C1C]"+mSkillData.GetName();

        skillTipsLabel.text = mSkillData.GetDesc();

        skillSprite.spriteName = mSkillData.GetIcon();
        switch (mSkillData.mSkillTypeEnum)
        {
            case SkillTypeEnum.Skill_Type_Enum_Active_1:
                skillSprite.atlas = normalAtlas;
                break;
            case SkillTypeEnum.Skill_Type_Enum_Sp:
                skillSprite.atlas = spAtlas;
                break;

        }

    }
    private void OnClickClose(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
