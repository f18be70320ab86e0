/*
 * Builds the friendship popup for a troop. The troop's hero instance ids become hero proto ids,
 * and the active and inactive friendship groups for them are shown as FriendShipItem rows. Each
 * group key is a '|'-separated list of member proto ids, which is split before it is handed to the
 * row. Active rows go in a first grid. Inactive rows also get the troop's proto ids to mark
 * members already in the troop, and go in a grid after a separator line. Both grids and the outer
 * table are flagged to lay out on their next update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using DG.Tweening;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

[LuaExport]
public class FriendShipManager : HotFixBridge
{
    public UIPanel mPanel;
    public UIPanel mScollPanel;
    public UIGrid mGrid;
    public UITable mTable;
    public GameObject closeBtn;
    public GameObject lineItem;
    public FriendShipItem mItem;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
    }

    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);

    }

    public void Init(List<int> mTroopHeroId)
    {
        if (UseLua("Init", mTroopHeroId))
            return;
        // The scroll panel is kept one depth above the main panel so the list draws on top.
        mScollPanel.depth = mPanel.depth + 1;
        List<int> mHeroProIdList = new List<int>();
        var tHeroDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        foreach (var heroId in mTroopHeroId)
        {
            // Throws if a troop id is missing from the hero map.
            mHeroProIdList.Add(tHeroDic[heroId].mHeroProId);
        }
        Dictionary<string, List<HeroFateInfo>> active = DownLoadDataManager.Instance.ActiveFriendship(mHeroProIdList);


        GameObject gridObj = null;

        if (active.Count != 0)
        {
            gridObj = NGUITools.AddChild(mTable.gameObject, mGrid.gameObject);
        }
        foreach (var _item in active)
        {
            FriendShipItem ActiveItem = NGUITools.AddChild(gridObj.gameObject, mItem.gameObject).GetComponent<FriendShipItem>();
            // Active rows get no troop list, so no member is marked as on the troop.
            ActiveItem.Init(_item.Key.Split('|'), _item.Value, true);
        }

        if (gridObj != null)
        {
            gridObj.GetComponent<UIGrid>().repositionNow = true;
        }

        Dictionary<string, List<HeroFateInfo>> unActive = DownLoadDataManager.Instance.UnActiveFriendship(mHeroProIdList);
        GameObject unGridObj = null;
        if (unActive.Count != 0)
        {
            // The separator appears only when inactive groups exist.
            NGUITools.AddChild(mTable.gameObject, lineItem);
            unGridObj = NGUITools.AddChild(mTable.gameObject, mGrid.gameObject);
        }
        unGridObj = NGUITools.AddChild(mTable.gameObject, mGrid.gameObject);
        foreach (var _item in unActive)
        {
            FriendShipItem unActiveItem = NGUITools.AddChild(unGridObj.gameObject, mItem.gameObject).GetComponent<FriendShipItem>();
            unActiveItem.Init(_item.Key.Split('|'), _item.Value, false, mHeroProIdList);
        }

        if (unGridObj != null)
        {
            unGridObj.GetComponent<UIGrid>().repositionNow = true;
        }

        if (mTable != null)
        {
            mTable.repositionNow = true;
        }
    }

}
