/*
 * Shows one friendship group row: a line of hero heads for the members, the first two effect
 * descriptions inline, and an expandable panel that lists every effect. Init stores the effect
 * list, resets a pooled set of hero slots sized from the troop maximum and fills in the members.
 * It shows the more button when there are over two effects. ShowMore fills a second pool of
 * description items from the stored list and plays the scale tween forward, and ShowMoreClose
 * restores the inline view and plays the tween back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LitJson;
using DG.Tweening;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

public class FriendShipItem : HotFixBridge
{
    public UIGrid heroGrid;
    public UIGrid moreGrid;
    public UILabel shipName;
    public UIAtlas lobbyShare;
    public UISprite backSpr;
    public TweenScale allDetail;
    public ShipHero mHero;
    public GameObject showmoreBtn;
    public GameObject blackSpr;
    public GameObject nowDetail;
    public ShipDecItem mShipDecItem;
    public List<ShipDecItem> mDecItemList = new List<ShipDecItem>();
    /// <summary>
    /// Pool of hero slots that grows as needed and is reused across Init calls; it never shrinks.
    /// </summary>
    private List<ShipHero> mHeroList = new List<ShipHero>();
    private List<HeroFateInfo> list = new List<HeroFateInfo>();
    /// <summary>
    /// Pool for the expanded panel, reused across ShowMore calls.
    /// </summary>
    private List<ShipDecItem> mDecList = new List<ShipDecItem>();

    protected override void Start()
    {
         
        if (UseLua("Start"))
            return;
        UIEventListener.Get(showmoreBtn).onClick += ShowMore;
        UIEventListener.Get(blackSpr).onClick += ShowMoreClose;
    }

    private void ShowMoreClose(GameObject go)
    {
        if (UseLua("ShowMoreClose", go))
            return;
        showmoreBtn.SetActive(true);
        nowDetail.SetActive(true);
        // PlayReverse undoes the scale tween that ShowMore started.
        allDetail.PlayReverse();

    }

    private void ShowMore(GameObject go)
    {
        if (UseLua("ShowMore", go))
            return;
        // go is the more button itself.
        go.SetActive(false);
        nowDetail.SetActive(false);
        int i = 0;
        foreach (var item in list)
        {
            // An item is created only when the pool is too small; for example, 3 effects with a
            // pool of 5 reuse items 0 to 2 and hide items 3 and 4.
            if (i >= mDecList.Count)
            {
                ShipDecItem itemObj = NGUITools.AddChild(moreGrid.gameObject, mShipDecItem.gameObject).GetComponent<ShipDecItem>();
                mDecList.Add(itemObj);

                
            }
            mDecList[i].gameObject.SetActive(true);
            // Both labels sit one above the black backdrop's depth so the text draws over it.
            mDecList[i].heroName.depth = blackSpr.GetComponent<UISprite>().depth + 1;
            mDecList[i].shipDec.depth = blackSpr.GetComponent<UISprite>().depth + 1;
            mDecList[i].Init(item);
            i++;
        }
        for (int j = i; j < mDecList.Count; j++)
        {
            mDecList[j].gameObject.SetActive(false);
        }
        moreGrid.Reposition();
        allDetail.PlayForward();
    }

    public void Init(string[] heroProId, List<HeroFateInfo> list, bool isActive, List<int> mHeroProIdList = null)
    {
        if (UseLua("Init", heroProId, list, isActive))
            return;
        this.list = list;
        // The list must be non-empty, because its first entry supplies the group name.
        shipName.text = list[0].tDec;

        var heroDic = DownLoadDataManager.Instance.heroDic;

        // Every slot up to the troop maximum is reset to the placeholder before members are
        // filled, so slots past the member count stay blank.
        for (int i = 0; i < DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue; i++)
        {
            if (i >= mHeroList.Count)
            {
                ShipHero heroItem = NGUITools.AddChild(heroGrid.gameObject, mHero.gameObject).GetComponent<ShipHero>();
                mHeroList.Add(heroItem);
            }
            mHeroList[i].InitClear(lobbyShare);
        }
        int j = 0;
        foreach (var heroid in heroProId)
        {
            // Member ids arrive as strings and are parsed to look up the hero config.
            mHeroList[j].InitHero(heroDic[int.Parse(heroid)]);
            // Only inactive groups mark members that are already in the troop, and only when the
            // troop list is passed.
            if (!isActive && mHeroProIdList != null && mHeroProIdList.Contains(int.Parse(heroid)))
                mHeroList[j].onTroopLab.gameObject.SetActive(true);
            j++;
        }
        heroGrid.repositionNow = true;
        // Two effects fit inline, so the button appears only from the third effect on.
        if (list.Count > 2)
        {
            showmoreBtn.SetActive(true);
        }
        else
        {
            showmoreBtn.SetActive(false);
        }

        foreach (var item in mDecItemList)
        {
            item.ClearLabel();
        }
        // The labels were cleared first, so a group with fewer than two effects leaves the unused
        // inline slots empty.
        int k = 0;
        foreach (var item in list)
        {
            if (k == 2)
                break;
            mDecItemList[k].Init(item);
            k++;
        }
    }
}
