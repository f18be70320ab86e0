/*
 * Shows the result after synthesizing a star soul: the first soul's icon and name, plus every
 * summed attribute bonus. Fixed values are listed first and percentage factors after them, in the
 * same label format as the synthesis panel. Init activates the panel and binds each close button
 * and the OK button to hide it.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeroStarSoulSynthResult : HotFixBridge
{
    public UISprite iconSprite;
    public UILabel starSoulNameLab;
    public UIGrid attrGrid;
    public GameObject attrPrefab;
    public GameObject[] closeBtns;
    public GameObject okBtn;
    public void QuitFunc()
    {
        if (UseLua("QuitFunc"))
            return;
        this.gameObject.SetActive(false);
    }
    /// <summary>
    /// Reads heroStarSoulProList[0], so the list must not be empty; the grid is sized to the
    /// combined bonus count before any rows are filled.
    /// </summary>
    public void Init(List<HeroStarSoulPro> heroStarSoulProList)
    {
        if (UseLua("Init", heroStarSoulProList))
            return;

        this.gameObject.SetActive(true);
        // Handlers are assigned rather than added, so reopening the panel does not stack clicks.
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;
        }
        UIEventListener.Get(okBtn).onClick = ClosePanel;

        KitBagAtlasManager.SetSprite(iconSprite, heroStarSoulProList[0].tStrIcon);
        starSoulNameLab.text =string.Format("{0}{1}",string.Empty, heroStarSoulProList[0].tname);
        Dictionary<int, int> curAttriDic = GlobalCalculateTool.GetIAttrbuteValue(heroStarSoulProList);
        Dictionary<int, int> curAttriFactDic = GlobalCalculateTool.GetIAttrbuteFactor(heroStarSoulProList);
        int totalCount = curAttriDic.Count + curAttriFactDic.Count;
        GlobalCommonFunc.InitGridFunc(totalCount, attrGrid, attrPrefab);
        int gridCount = 0;
        foreach (var item in curAttriDic) //属性固定增加
        {
            HeroAttributePro heroAttributePro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel uiLabel = attrGrid.transform.GetChild(gridCount).GetComponent<UILabel>();
            uiLabel.text =string.Format("{0}{1}{2}+{3}",string.Empty, heroAttributePro.tStrName, string.Empty, item.Value);
            gridCount++;
        }
        foreach (var item in curAttriFactDic)  //属性百分比加成
        {
            HeroAttributePro heroAttributePro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel uiLabel = attrGrid.transform.GetChild(gridCount).GetComponent<UILabel>();
            // Percentage factors use the same scaling as the synthesis panel: 50000 shows "+5%".
            uiLabel.text =string.Format("{0}{1}{2}+{3}%",string.Empty, heroAttributePro.tStrName, string.Empty, item.Value * 100 / 1000000f);
            gridCount++;
        }
    }

    /// <summary>
    /// Routes every close and OK click through QuitFunc, which deactivates the panel.
    /// </summary>
    private void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender))
            return;
        this.QuitFunc();
    }
}
