/*
 * Fills one hero slot in the chest's obtainable-hero list and opens a preview of that hero when
 * the slot is clicked. Init draws the portrait, a frame taken from the starting star level and the
 * grade icon, then builds a HeroData at the configured starting level, color and star level.
 * ClickEvent later hands that stored HeroData to the preview panel once the panel has been
 * created.
 */
using UnityEngine;

/// <summary>  
/// Name: BoxCanGetHeroItem  
/// Desc: 宝箱展出英雄的栏位脚本，可以预览对应的英雄风采  
/// </summary>  
public class BoxCanGetHeroItem : MonoBehaviour
{
    /// <summary>  
    /// 头像  
    /// </summary>  
    public UISprite iconSprite;
    /// <summary>  
    /// 头像外框  
    /// </summary>  
    public UISprite iconSpriteBg;
    /// <summary>  
    /// 英雄品级  
    /// </summary>  
    public UISprite heroGradeSprite;

    /// <summary>  
    /// 展示的英雄预览界面数据  
    /// </summary>  
    private HeroData heroData;

    public void Init(HeroPro heroPro)
    {
        KitBagAtlasManager.SetSprite(iconSprite, heroPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconSpriteBg, HeroStarsPro.GetHeroStarsProByStarLv(HeroConfig.InitHeroStarLv).GetColorIcon());
        heroGradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)heroPro.tGrade].tStrHeroGradeIcon;
        heroGradeSprite.MakePixelPerfect();
        heroData = GlobalCalculateTool.HeroModule(heroPro, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv);

        // Assigned with = rather than +=, so calling Init again on a reused slot replaces the
        // click handler instead of stacking another one.
        UIEventListener.Get(gameObject).onClick = ClickEvent;
    }

    /// <summary>  
    /// 打开英雄预览界面  
    /// </summary>  
    public void ClickEvent(GameObject go)
    {
        System.Action<GameObject> successCallBack = (GameObject obj) =>
        {
            HeroPanelShow tmpShowHero = obj.GetComponent<HeroPanelShow>();
            tmpShowHero.Init(heroData, null);
        };
        PopViewManager.CreatePopPanel("Lobby/StrategyShowHeroPanel", successCallBack);
    }
}
