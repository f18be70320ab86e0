/*
 * Declares a component holding a rune slot, its background, an open-level label and an open flag,
 * without methods.
 */
using UnityEngine;

/// <summary>
/// 符文点击后装备主角身上的单个符文到BagRune上
/// </summary>
public class HeroRune : MonoBehaviour 
{
    public BagRune mRune;
    public UISprite bgSprite;
    public UILabel openLvLabel;//开启则不显示其他的东西
    private RuneHeroAttrPrefab attrPrefab;
    public bool isOpen;

}
