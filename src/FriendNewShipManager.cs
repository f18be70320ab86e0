/*
 * Fills a friendship popup for a troop. The troop's hero instance ids are mapped to hero proto
 * ids, and the active and inactive friendship groups for those ids are laid out as NewShipItem
 * rows. Active groups go into one grid and inactive groups into a grid after a separator line, all
 * stacked inside one table that is repositioned at the end. The close button only closes the
 * popup.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using DG.Tweening;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

public class FriendNewShipManager : HotFixBridge
{
    public UIPanel mPanel;
    public UIPanel mScollPanel;
    public UITable mGrid;
    public UITable mTable;
    public GameObject closeBtn;
    public GameObject lineItem;
    public NewShipItem mItem;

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
        // The scroll panel is kept one depth above the main panel so its content draws over it.
        mScollPanel.depth = mPanel.depth + 1;
        List<int> mHeroProIdList = new List<int>();
        var tHeroDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        foreach (var heroId in mTroopHeroId)
        {
            // The dictionary indexer throws if a troop id is not in the hero map.
            mHeroProIdList.Add(tHeroDic[heroId].mHeroProId);
        }
        Dictionary<string, List<HeroFateInfo>> active = DownLoadDataManager.Instance.ActiveFriendship(mHeroProIdList);


        GameObject gridObj = null;

        // No grid is created when there are no active groups, and the loop below then does not
        // run.
        if (active.Count != 0)
        {
            gridObj = NGUITools.AddChild(mTable.gameObject, mGrid.gameObject);
        }
        foreach (var _item in active)
        {
            NewShipItem ActiveItem = NGUITools.AddChild(gridObj.gameObject, mItem.gameObject).GetComponent<NewShipItem>();
            ActiveItem.Init(_item.Key, _item.Value, 0, 4);
        }

        if (gridObj != null)
        {
            // Reposition lays out the grid's children at once, before the outer table is flagged.
            gridObj.GetComponent<UITable>().Reposition();
        }

        Dictionary<string, List<HeroFateInfo>> unActive = DownLoadDataManager.Instance.UnActiveFriendship(mHeroProIdList);
        GameObject unGridObj = null;
        if (unActive.Count != 0)
        {
            // The separator line is added only when inactive groups exist.
            NGUITools.AddChild(mTable.gameObject, lineItem);
            unGridObj = NGUITools.AddChild(mTable.gameObject, mGrid.gameObject);
        }
        unGridObj = NGUITools.AddChild(mTable.gameObject, mGrid.gameObject);
        foreach (var _item in unActive)
        {
            NewShipItem unActiveItem = NGUITools.AddChild(unGridObj.gameObject, mItem.gameObject).GetComponent<NewShipItem>();
            unActiveItem.Init(_item.Key, _item.Value, 0, 4);
        }

        if (unGridObj != null)
        {
            unGridObj.GetComponent<UITable>().Reposition();
        }

        if (mTable != null)
        {
            // Flagging the table makes it lay out its grids again on its next update.
            mTable.repositionNow = true;
        }
    }

}
