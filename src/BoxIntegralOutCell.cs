/*
 * Fills one wrap row with up to two shop goods cells for BoxIntegralManager.
 */
using System.Collections.Generic;
using UnityEngine;

public class BoxIntegralOutCell : HotFixBridge 
{  
    #region member variable
    public List<BoxIntegralInCell> mBoxIntegralInCell = new List<BoxIntegralInCell>();
    #endregion
    
    #region init function
    protected override void Start()
    {
        if (UseLua("Start")) return;

    }

    public void Init(List<UserShopGoods> mShowShopGoodsList, int index,BoxIntegralManager mBoxIntegralManager)
    {
        if (this.UseLua("Init", mShowShopGoodsList, index, mBoxIntegralManager)) return;

        // Every cell is hidden first, so a reused row shows no goods left over from its previous
        // index.
        for (int i = 0; i < mBoxIntegralInCell.Count; i++)
        {
            mBoxIntegralInCell[i].gameObject.SetActive(false);
        }
        // Each row starts at twice its index; e.g. with 5 goods, row 2 fills its first cell with
        // item 4 and returns when index2 reaches 5, leaving the second cell hidden.
        int index2 = index * 2;
        for (int i = 0; i < 2; i++)
        {
            if (index2 == mShowShopGoodsList.Count)
                return;
            mBoxIntegralInCell[i].Init(mShowShopGoodsList[index2], mBoxIntegralManager);
            mBoxIntegralInCell[i].gameObject.SetActive(true);
            index2++;
        }
    }
    #endregion

}
