/*
 * Fills one list entry's widgets from a HeroData record. Init looks the hero and its profession up
 * in XmlData, loads the icons, writes the name and level, and rebuilds one star child per star
 * level. SameAsOld lets Init skip all of this when the widgets already appear to show the same
 * data.
 */
using UnityEngine;

/// <summary>
/// Shows one follower hero in the role change follower list
/// </summary>
public class RoleChangeFollowerHero : MonoBehaviour
{
    #region object

    public UISprite heroIcon;
    public UILabel heroNameLabel;
    public UILabel heroLv;
    public UIGrid starGrid;
    public UISprite heroBroder;
    public UISprite heroProfessionIcon;
    public UISprite heroProfessionBroder;
    public UISprite HeroGradeIcon;

    #endregion

    #region Public method

	/// <summary>
	/// Initialization method
	/// </summary>
	public void Init(HeroData data)
    {
        if(SameAsOld(data))
            return;

        XmlData xml = XmlData.Instance;

        Hero heroInfo = xml.GetHero(data.HeroId);
        HeroLoader.Instance.LoadIcoById(heroInfo.ID, heroIcon);
        heroNameLabel.text = heroInfo.NameID;
        heroLv.text = data.Level.ToString();
        LuaScriptMgr.Instance.CallLuaFunction("Util.SpriteGrayCorrectById", heroBroder.gameObject, heroInfo.Quality);
        HeroProfession hpData = xml.GetHeroProfession(heroInfo.Profession);

        IconLoader.Instance.LoadIcon(heroProfessionIcon, hpData.IconID);
        IconLoader.Instance.LoadBorder(heroProfessionBroder, hpData.IconBKID);

        IconLoader.Instance.LoadIcon(HeroGradeIcon, hpData.GradeIcon);
        // Clearing first keeps the grid's child count equal to StarsLevel, which SameAsOld
        // compares against on the next call.
        starGrid.transform.Clear();
        // Runs StarsLevel times, so 3 stars add 3 children; zero or a negative value adds none.
        for (int i = 1; i <= data.StarsLevel; i++)
        {
            GameObject go = NGUITools.AddChild(starGrid.gameObject, Resources.Load("Prefabs/Character/Star") as GameObject);
            LuaScriptMgr.Instance.CallLuaFunction("Util.SpriteGrayCorrect", go, Consts.HeroGrayColor);
        }
        // Lays out the stars just added in the grid.
        starGrid.Reposition();
    }

    private bool SameAsOld(HeroData data)
    {
        string strNum = "SpaceNo";

        // All four checks must hold; for example, level 12 matches only when heroLv already reads
        // "12".
        bool isOld = heroIcon.spriteName == data.HeroId.ToString()
            && heroBroder.spriteName == data.HeroId.ToString()
            && heroLv.text == data.Level.ToString()
            && starGrid.transform.childCount == data.StarsLevel;

        // If any of these three sprites is still named SpaceNo, Init does a full reload even when
        // the checks above matched.
        if (HeroGradeIcon.spriteName == strNum)
            isOld = false;

        if (heroProfessionIcon.spriteName == strNum)
            isOld = false;

        if (heroProfessionBroder.spriteName == strNum)
            isOld = false;

        return isOld;
    }
    #endregion
}
