/*
 * Shows one effect line of a friendship: the target hero's name and the attribute bonus, as a
 * percentage or a flat amount.
 */
using UnityEngine;
using LitJson;
using DG.Tweening;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

public class ShipDecItem : HotFixBridge
{
    public UILabel heroName;
    public UILabel shipDec;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
    }

    public void Init(HeroFateInfo heroFateInfo)
    {
        if (UseLua("Init", heroFateInfo))
            return;
        var heroDic = DownLoadDataManager.Instance.heroDic;
        var heroAttProDic = DownLoadDataManager.Instance.mHeroAttributeProDic;
        heroName.text = heroDic[heroFateInfo.strTargetId].GetName();
        string attStr = heroAttProDic[heroFateInfo.strAttId].tStrName;
        int factor = 0;
        if (heroFateInfo.strAttFactor != 0)
        {
            // Integer division turns the factor into a whole percent; for example, 50000 gives
            // 5000000 / 1000000 = 5, shown as +5%, and any value under 10000 shows +0%.
            factor = (heroFateInfo.strAttFactor * 100) / 1000000;
            shipDec.text = string.Format("{0}+{1}%", attStr, factor);
        }
        // A nonzero flat value overwrites the percentage text; when both values are zero, the
        // label keeps its previous text.
        if (heroFateInfo.strAttValue != 0)
        {
            factor = heroFateInfo.strAttValue;
            shipDec.text = string.Format("{0}+{1}", attStr, factor);
        }
    }

    public void ClearLabel()
    {
        if (UseLua("ClearLabel"))
            return;
        heroName.text = string.Empty;
        shipDec.text = string.Empty;
    }
}
