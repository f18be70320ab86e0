/*
 * Fills one collected-bread row. The reward's card is treated as an ItemPro, its tItemTypeValue
 * selects the HeroBreadPro that supplies the rate and value labels, and the summed count from
 * FinishBakeManage goes into the amount label.
 */
using UnityEngine;

[LuaExport]
public class FinishElem : HotFixBridge
{

    public UILabel BreadTraAmountLab;

    public UILabel BreadNameLab;

    public UILabel successLab;

    public UISprite BreadIcon;

    public UILabel breadValueLab;

    public UISprite iconBoundSprite;

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="rewardGoodPro">掉落物品</param>
    /// <param name="breadNum">掉落物品数量</param>
    public void Init(RewardGoodPro rewardGoodPro, int breadNum)
    {
        if (UseLua("Init", rewardGoodPro, breadNum)) { return; }
        // The cast requires the reward card to be an ItemPro.
        ItemPro itemPro = (ItemPro)rewardGoodPro.mCard;
        HeroBreadPro heroBreadPro = DownLoadDataManager.Instance.mHeroBreadProDic[itemPro.tItemTypeValue];
        BreadTraAmountLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_BreadCount"), breadNum);
        BreadNameLab.text = DownLoadDataManager.Instance.itemProList[itemPro.GetProID()].GetName();
        // tBreadFactor is divided by 10 with integer math; for example, 755 shows 75.
        successLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_Rate"), (heroBreadPro.tBreadFactor) / 10);
        breadValueLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_BreadValue"), heroBreadPro.tBreadValue);
        KitBagAtlasManager.SetSprite(iconBoundSprite, itemPro.tItemColor);
        ICard card = rewardGoodPro.mCard;
        KitBagAtlasManager.SetSprite(BreadIcon, card.GetIcon());
        gameObject.SetActive(true);
    }

}
