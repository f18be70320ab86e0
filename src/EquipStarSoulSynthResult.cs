/*
 * Shows the result of an inscription soul synthesis. Init activates the panel, points both the
 * close and OK buttons at ClosePanel, sets the icon and name from the first list entry, and fills
 * the attribute grid with summed flat values and percentage factors.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 铭文附魂结果管理。
/// </summary>
public class EquipStarSoulSynthResult : HotFixBridge
{
    /// <summary>
    /// 装备铭文图标。
    /// </summary>
    public UISprite iconSprite;
    /// <summary>
    /// 铭文附魂名称标签。
    /// </summary>
    public UILabel starSoulNameLab;
    /// <summary>
    /// 属性列表。
    /// </summary>
    public UIGrid attrGrid;
    /// <summary>
    /// 属性预制。
    /// </summary>
    public GameObject attrPrefab;
    /// <summary>
    /// 关闭按钮。
    /// </summary>
    public GameObject closeBtn;
    /// <summary>
    /// 确定按钮。
    /// </summary>
    public GameObject okBtn;

    /// <summary>
    /// 关闭面板。
    /// </summary>
    public void QuitFunc()
    {
        // 由lua实现
        if (UseLua("QuitFunc"))
            return;

        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示铭文附魂属性界面。
    /// </summary>
    public void Init(List<EquipInsciptionSoulPro> equipInsciptionSoulProList)
    {
        // 由lua实现
        if (UseLua("Init", equipInsciptionSoulProList))
            return;

        // The list must have at least one entry, because the icon and name come from index 0.
        this.gameObject.SetActive(true);
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(okBtn).onClick = ClosePanel;
        //重新设置铭文附魂图标。
        KitBagAtlasManager.SetSprite(iconSprite, equipInsciptionSoulProList[0].tStrIcon);
        starSoulNameLab.text = string.Format("{0}{1}", "", equipInsciptionSoulProList[0].tname);

        Dictionary<int, int> dicAttrNum = GlobalCalculateTool.GetIAttrbuteValue<EquipInsciptionSoulPro>(equipInsciptionSoulProList);
        Dictionary<int, int> dicFactorNum = GlobalCalculateTool.GetIAttrbuteFactor<EquipInsciptionSoulPro>(equipInsciptionSoulProList);
        // Flat rows come first and factor rows follow, with cn running across both.
        GlobalCommonFunc.InitGridFunc(dicAttrNum.Count + dicFactorNum.Count, attrGrid, attrPrefab);
        int cn = 0;
        foreach (var item in dicAttrNum)
        {
            HeroAttributePro heroAttrPro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel lab = attrGrid.transform.GetChild(cn).GetComponent<UILabel>();
            lab.text = string.Format("{0}{1}{2}+{3}", "", heroAttrPro.tStrName, "", item.Value);
            cn++;
        }
        foreach (var item in dicFactorNum)
        {
            HeroAttributePro heroAttrPro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel lab = attrGrid.transform.GetChild(cn).GetComponent<UILabel>();
            // A factor of 50000 is shown as "+5%", because 50000 * 100 / 1000000f gives 5.
            lab.text = string.Format("{0}{1}{2}+{3}%", "", heroAttrPro.tStrName, "", item.Value * 100 / 1000000f);
            cn++;
        }
    }

    /// <summary>
    /// 关闭面板。
    /// </summary>
    private void ClosePanel(GameObject sender)
    {
        // 由lua实现
        if (UseLua("ClosePanel", sender))
            return;

        // Both buttons route through QuitFunc, so overriding either QuitFunc or ClosePanel in Lua
        // changes what they do.
        QuitFunc();
    }
}
