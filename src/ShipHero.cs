/*
 * Shows one hero head slot. InitClear resets it to an empty placeholder. The InitHero overloads
 * show a hero's icon, framed by the owned hero's color or by a fixed frame for a config entry.
 */
using UnityEngine;
using LitJson;
using DG.Tweening;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

public class ShipHero : HotFixBridge
{
    public UISprite mHeroSpr;
    public UISprite kuangSpr;
    public UILabel onTroopLab;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
    }

    public void InitClear(UIAtlas lobbyShare)
    {
        if (UseLua("InitClear", lobbyShare))
            return;
        // Clearing the frame sprite name leaves the slot without a frame until InitHero sets one.
        kuangSpr.spriteName = "";
        {
            mHeroSpr.atlas = lobbyShare;
            mHeroSpr.spriteName = "touxiangwenhao";
            onTroopLab.gameObject.SetActive(false);
        }
    }

    public void InitHero(HeroData heroData)
    {
        if (UseLua("InitHero", heroData))
            return;
        var heroDic = DownLoadDataManager.Instance.heroDic;

        // The icon comes from the hero config looked up by proto id, and the frame comes from this
        // owned hero's own color.
        KitBagAtlasManager.SetSprite(mHeroSpr, heroDic[heroData.mHeroProId].GetIcon());
        KitBagAtlasManager.SetSprite(kuangSpr, heroData.GetColorIcon());
    }

    public void InitHero(HeroPro heroPro)
    {
        if (UseLua("InitHero", heroPro))
            return;
        // Config entries always get this same frame sprite.
        KitBagAtlasManager.SetSprite(kuangSpr, "txk_lan");
        KitBagAtlasManager.SetSprite(mHeroSpr, heroPro.GetIcon());
    }

}
