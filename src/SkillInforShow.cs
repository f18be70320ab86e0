/*
 * Fills a pop-up with one skill's icon, name and description, taken either from a SkillData or
 * from a SkillCombosPro, and closes it through PopViewManager. Each entry point first checks
 * isUseLua and, when it is set, passes the call by name to the Lua side instead of running the C#
 * body. Start wires the close button and sets the panel's UIPanel depth to
 * DepthManager.nextUnusedDepth.
 */
using UnityEngine;

public class SkillInforShow : HotFixBridge
{

    public UISprite skillSprite;
    public UILabel skillName;
    public UILabel skillDes;
    public UILabel skillLevel;
    public GameObject closeBtn;
    public UIAtlas commonSkillAtlas;
    public UIAtlas spSkillAtlas;
    // Use this for initialization
    protected override void Start()
    {
        // On the Lua path only the base Start runs, so the close handler and the depth below are
        // not set here.
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
    }

    public void Init(SkillData skilldata,string breakSkillName=null)
    {
        if (isUseLua)
        {
            CallMethod("Init", skilldata, breakSkillName);
            return;
        }
        
        // Active skill types 1 to 3 take their icon from commonSkillAtlas, and every other type
        // uses spSkillAtlas. The atlas is chosen before spriteName is assigned, so the name is
        // looked up in the right atlas.
        switch (skilldata.mSkillTypeEnum)
        {
            case SkillTypeEnum.Skill_Type_Enum_Active_1:
            case SkillTypeEnum.Skill_Type_Enum_Active_2:
            case SkillTypeEnum.Skill_Type_Enum_Active_3:
                skillSprite.atlas = commonSkillAtlas;
                break;
            default:
                skillSprite.atlas = spSkillAtlas;
                break;
        }
        // A non-null breakSkillName replaces the skill's own name and also turns the label white;
        // with null, the label keeps whatever colour it had.
        if (breakSkillName == null)
        {
            skillName.text = skilldata.GetName();
        }
        else
        {
            skillName.color = Color.white;
            skillName.text = breakSkillName;
        }
        skillSprite.spriteName = skilldata.GetIcon();
        skillDes.text = skilldata.GetDesc();
    }

    public void Init(SkillCombosPro mSkillCombosPro)
    {
        if (isUseLua)
        {
            CallMethod("Init", mSkillCombosPro);
            return;
        }
        skillName.text = mSkillCombosPro.tName;
        skillSprite.atlas = commonSkillAtlas;
        skillSprite.spriteName = mSkillCombosPro.tButton;
        skillDes.text = mSkillCombosPro.tDesc;
    }

    void OnCloseBtnClick(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
