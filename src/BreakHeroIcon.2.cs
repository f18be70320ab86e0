/*
 * Fills a hero icon for a break level from HeroData. It stores star data and the template on the
 * class, sets the frame and icon images, and shows stars up to that level.
 */
using UnityEngine;

public partial class BreakHeroIcon : HotFixBridge
{
    public UISprite frame;

    public UISprite icon;

    public UISprite grade;

    public UISprite[] star;

    public GameObject starPosi;

    public void Init(HeroData data, int breakLev)
    {
        starDatas = data.starAttrList;
        starPosi.transform.localPosition = data.GetStarIconPosi();
        template = data.GetTemplate();
        frame.spriteName = template.frame_icon;
        icon.cachedGameObject.SetUITexture(template.small_icon);
        // For example, breakLev 3 gives "ur3".
        grade.spriteName = "ur" + breakLev.ToString();
        grade.MakePixelPerfect();
        grade.transform.localPosition = new Vector3(19.5f, -18.5f, 0);
        for (int i = 0, max = star.Length; i < max; ++i)
        {
            // Indices 0 through breakLev are shown, so breakLev 2 lights three stars and a
            // negative level hides all of them.
            if (i <= breakLev)
                star[i].gameObject.SetActive(true);
            else
                star[i].gameObject.SetActive(false);
        }
    }
}
