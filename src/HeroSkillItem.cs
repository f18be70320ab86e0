/*
 * Fills one skill cell with name, icon, description and level text from a SkillData; the
 * two-argument Init also tints the icon black when the special skill cannot be used and white
 * otherwise, and InitNull blanks the cell.
 */
using UnityEngine;
public class HeroSkillItem:HotFixBridge
{
    public UILabel skillNameLab;
    public UILabel skillLvLab;
    public UISprite iconSprite;
    public UILabel descLab;
    public void Init(SkillData skillData)
    {
        if(this.UseLua<SkillData>("Init", skillData)) return;

        skillNameLab.text = skillData.GetName();
        iconSprite.spriteName = skillData.GetIcon();
        descLab.text = skillData.GetDesc();
        skillLvLab.text = string.Format(LabelDescManager.GetStr("HeroSkillItem_FormatLv"),skillData.mLevel);
    }
    /// <summary>
    /// Fills the cell through the one-argument Init first, then applies the usable or unusable
    /// tint.
    /// </summary>
    public void Init(SkillData skillData, bool canUseSpSkill)
    {
        if (this.UseLua<SkillData, bool>("Init", skillData, canUseSpSkill)) return;

        Init(skillData);
        // Black marks an unusable skill; white restores the normal look when the cell is reused.
        if (!canUseSpSkill)
        {
            iconSprite.color = Color.black;
        }
        else
        {
            iconSprite.color = Color.white;
        }
        skillLvLab.text = string.Format(LabelDescManager.GetStr("HeroSkillItem_FormatLv"), skillData.mLevel);
    }
    /// <summary>
    /// Clears all text and the sprite name so an empty slot shows nothing.
    /// </summary>
    public void InitNull()
    {
        if(UseLua("InitNull")) return;

        skillNameLab.text = string.Empty;
        skillLvLab.text = string.Empty;
        iconSprite.spriteName = string.Empty;
        descLab.text = string.Empty;
    }
}
