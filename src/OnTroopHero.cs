/*
 * Draws one hero head in a troop preview: InitClear shows a placeholder sprite from the given
 * atlas with an empty frame, and InitHero replaces it with the hero's icon and quality frame.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 上线
/// </summary>
public class OnTroopHero : HotFixBridge
{
    public UISprite mHeroSpr;

    public UISprite kuangSpr;

    protected override void Start()
    {
        if (UseLua("Start")) return;
    }

    public void InitClear(UIAtlas lobbyShare)
    {
        if (UseLua<UIAtlas>("InitClear", lobbyShare)) return;
        kuangSpr.spriteName = string.Empty;
        // InitClear sets the atlas itself because the placeholder comes from the passed atlas
        // rather than through KitBagAtlasManager.
        mHeroSpr.atlas = lobbyShare;
        mHeroSpr.spriteName = "touxiangwenhao";
    }

    public void InitHero(HeroData heroData)
    {
        if (UseLua<HeroData>("InitHero", heroData)) return;

        // heroData.mHeroProId must be a key of heroDic, or the lookup throws.
        Dictionary<int, HeroPro> heroDic = DownLoadDataManager.Instance.heroDic;
        KitBagAtlasManager.SetSprite(mHeroSpr, heroDic[heroData.mHeroProId].GetIcon());
        KitBagAtlasManager.SetSprite(kuangSpr, heroData.GetColorIcon());
    }
}
