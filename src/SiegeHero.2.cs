/*
 * Draws one hero card from a HeroData: a quality background, a captain badge, a row of star
 * sprites, the level, an upgrade hint and a portrait whose sprite source depends on the hero's org
 * string. Init always starts with ClearHero, so a reused card drops its old stars and portrait
 * first. For "lobbyShare" heroes the portrait atlas is loaded when first needed, and only the
 * latest hero is applied when the load finishes.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SiegeHero : MonoBehaviour
{
    public UISprite heroBack;
    public UISprite capatainSpr;
    public UIGrid star;
    public UILabel lvLab;
    public UISprite sprite;
    public UISprite abcsSpr;
    public UIAtlas lobbyShare;
    /// <summary>
    /// Holds the hero that is waiting for the share atlas. Init resets it, so a later non-share
    /// hero stops a finished load from overwriting its portrait.
    /// </summary>
    private HeroData pendingShareHero;
    /// <summary>
    /// Blocks a second CacheData request while one is still loading.
    /// </summary>
    private bool loadingShare;


    public void Init(HeroData _hero)
    {
        ClearHero();
        pendingShareHero = null;
		heroBack.spriteName = WinChestHandler.sQualityBGs[_hero.Quality()];
        capatainSpr.gameObject.SetActive(_hero.heroCfg.isCaptain);
        
        // The star count is rarity / 2 (integer division) plus Step(). For example, rarity 5 and
        // step 1 give 3 stars.
        for (int i = 0; i < _hero.heroCfg.rarity / 2 + _hero.Step(); i++)
        {
            Debuger.LogDebugger("--------1--------");
            int num = 0;
            // Even and odd slots count from opposite ends. i = 0, 2, 4, 6, 8 give 5, 4, 3, 2, 1,
            // and i = 1, 3, 5, 7, 9 give 1, 2, 3, 4, 5.
            if (i % 2 == 0)
            {
                num = ((i / 2) + 1) % 5;
				num = (num != 0) ? (6 - num) : 1;
            }
            else
            {
                num = ((i + 1) / 2) % 5;
				num = (num != 0) ? num : 5;
            }
            string stars = "star" + num;
            if (_hero.org != null && _hero.org.Equals("academy"))
                stars = "lobby_hero_star";
            GameObject go = CommonFunction.InstantiateObject(UIShareObject.sInstance.objStar, star.transform);
            go.GetComponent<UISprite>().spriteName = stars;
            if (num == 10)
            {
                go.GetComponent<UISprite>().depth = go.GetComponent<UISprite>().depth + 5;
            }

        }
        bool show = _hero.CheckCanUpAwake() || _hero.CheckCanUpSkill();
        abcsSpr.gameObject.SetActive(show);
        // Runs after ClearStar has detached the old stars, so only the new ones are laid out.
        star.Reposition();
        lvLab.text = _hero.level.ToString();

        if (_hero.org != null)
        {
            // Undoes the black tint set by ClearHero. A hero with a null org keeps a black, empty
            // portrait.
            sprite.color = Color.white;
            if (_hero.org == "slave" || _hero.org == "baseHero")
            {
                ShowBaseHero(_hero);
            }
            else if (_hero.org == "academy")
            {
                if (_hero.openQuest)
                    sprite.spriteName = _hero.form2.name;
                else
                    sprite.spriteName = _hero.form.name;
            }
            else if (_hero.org == "skin")
            {
                sprite.spriteName = HeroData.GetCardShape(_hero.skinId);
            }
            else if(_hero.org == "lobbyShare")
            {
                if (lobbyShare == null)
                {
                    pendingShareHero = _hero;
                    if (!loadingShare)
                    {
                        loadingShare = true;
                        DataLookupsCache.Instance.CacheData("HeadShare", delegate (bool isSucceed)
                        {
                            loadingShare = false;
                            lobbyShare = ShareUI.Instance.atlas;
                            // Applies only the hero most recently stored while the atlas was
                            // loading.
                            if (pendingShareHero != null)
                            {
                                sprite.atlas = lobbyShare;
                                sprite.spriteName = pendingShareHero.Form();
                                pendingShareHero = null;
                            }
                        });
                    }
                }
                else
                {
                    sprite.atlas = lobbyShare;
                    sprite.spriteName = _hero.Form();
                }
            }
        }
    }

    void ShowBaseHero(HeroData _hero)
    {
        // For these two ids, a slave shows iconName while currentAwake is "0", and other orgs show
        // it when isNeedSwitch is set.
        if (_hero.Id == "N3306" || _hero.Id == "N1015")
        {
            sprite.spriteName = (_hero.org == "slave" ? _hero.currentAwake == "0" : _hero.isNeedSwitch) ? _hero.iconName : _hero.Form();
        }
        else
            sprite.spriteName = _hero.Form();
    }

    public void ClearHero()
    {
        ClearStar();

        lvLab.text = "";
        sprite.color = Color.black;
        sprite.spriteName = "";
    }

    void ClearStar()
    {
        if (star.transform.childCount > 0)
        {
            // Walks backwards so that detaching children doesn't shift the indexes still to visit.
            for (int i = star.transform.childCount - 1; i >= 0; i--)
            {
                Transform child = star.transform.GetChild(i);
                if (child != null)
                {
                    // Destroy is deferred to the end of the frame, so detaching first keeps the
                    // old stars out of childCount and out of the next Reposition.
                    child.parent = null;
                    Destroy(child.gameObject);
                }
            }
        }
    }
}
