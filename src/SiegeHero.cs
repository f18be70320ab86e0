/*
 * Shows one hero card with level, star icons, portrait, color frame and grade icon, or resets the
 * card to an empty placeholder. When isUseLua is set, Init and ClearHero instead pass the call to
 * CallMethod under their own names.
 */
using UnityEngine;

public class SiegeHero : HotFixBridge
{
    public UISprite heroBack;
    public UISprite capatainSpr;
    public UIGrid star;
    public UILabel lvLab;
    public UISprite sprite, abcsSpr;
    public UIAtlas lobbyShare;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
    }

    public void Init(HeroData heroData)
    {
        if (isUseLua)
        {
            CallMethod("Init", heroData);
            return;
        }
        lvLab.gameObject.SetActive(true);
        lvLab.text = heroData.mLv.ToString();
        int starLv = (int)heroData.GetShowStarLv;
        // The returned map gives sprite names keyed by star slot index. Each child of the star
        // grid whose index is a key is shown with that sprite, and every other child is hidden.
        var temp = GlobalCalculateTool.GetTiltStarNumByStar(starLv);
        for (int i = 0; i < star.transform.childCount; i++)
        {
            if (temp.ContainsKey(i))
            {
                star.transform.GetChild(i).gameObject.SetActive(true);
                star.transform.GetChild(i).GetComponent<UISprite>().spriteName = temp[i];
            }
            else
            {
                star.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        // repositionNow makes the grid lay out the visible stars again after children were shown
        // or hidden.
        star.repositionNow = true;
        KitBagAtlasManager.SetSprite(sprite, heroData.mHeroPro.GetIcon());
        KitBagAtlasManager.SetSprite(heroBack, heroData.GetColorIcon());
        var gradeInfo = DownLoadDataManager.Instance.mHeroGradeProDic;
        // The grade is cast to int and used as the key into mHeroGradeProDic to pick the grade
        // icon.
        abcsSpr.spriteName = gradeInfo[(int)heroData.mGrade].tStrHeroGradeIcon;
    }

    public void ClearHero()
    {
        if (isUseLua)
        {
            CallMethod("ClearHero");
            return;
        }
        heroBack.spriteName = string.Empty;
        for (int i = 0; i < star.transform.childCount; i++)
        {
            star.transform.GetChild(i).gameObject.SetActive(false);
        }
        lvLab.gameObject.SetActive(false);
        lvLab.text = string.Empty;
        // The atlas is set before the sprite name so that the placeholder name resolves in
        // lobbyShare.
        sprite.atlas = lobbyShare;
        sprite.spriteName = "touxiangwenhao";
        capatainSpr.spriteName = string.Empty;
        abcsSpr.spriteName = string.Empty;
    }
}
