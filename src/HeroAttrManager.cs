/*
 * Holds references to a hero's portrait textures, arms sprites, description label and star
 * sprites. Init and RefreshStar have empty bodies, so calling them changes nothing.
 */
using UnityEngine;
public class HeroAttrManager : HotFixBridge {
    public UITexture heroIconTex;
    public UITexture heroBoundTex;
    public UITexture heroIconBorderTex;
    public UITexture heroGroundTex;

    public UISprite armsSprite;
    public UISprite armsBorderSprite;

    public UILabel heroDescLab;

    public UISprite[] starSprites;

    public UISprite leftColorSprite;

    public void Init(HeroData herodata) {
        
    }

    void RefreshStar() {

    }

}
