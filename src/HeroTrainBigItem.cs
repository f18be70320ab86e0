/*
 * Shows one hero-training item as a clickable tile. Init fills the icon, quality frame, name, star
 * level, description, training amount and lucky rate from two downloaded config tables, and wires
 * up the tile's click. The count is kept in num and shown through Num, and Decrease and Increase
 * both go through Num so the label always follows the value. A click passes the stored ItemData to
 * the supplied callback only while the count is above zero.
 */
using System;
using UnityEngine;

public class HeroTrainBigItem : HotFixBridge {
    /// <summary>
    /// 物品icon
    /// </summary>
    public UISprite iconSprite;

    /// <summary>
    /// 品质
    /// </summary>
    public UISprite iconBoundSprite;

    /// <summary>
    /// 名字
    /// </summary>
    public UILabel nameLab;

    /// <summary>
    /// 星级
    /// </summary>
    public UILabel starLab;

    /// <summary>
    /// 星级描述
    /// </summary>
    public UILabel starDescLab;

    /// <summary>
    /// 数量
    /// </summary>
    public UILabel numLab;


    /// <summary>
    /// 修为
    /// </summary>
    public UILabel practiceAmountLab;

    /// <summary>
    /// 幸运率
    /// </summary>
    public UILabel luckyRateValueLab;

    /// <summary>
    /// 物品数据
    /// </summary>
    private ItemData itemdata;

    /// <summary>
    /// 数量
    /// </summary>
    private int num;

    /// <summary>
    /// 点击添加的委托方法
    /// </summary>
    private Action<ItemData> AddBreadFunc;
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="itemdata"></param>
    public void Init(ItemData itemdata,int num, Action<ItemData> AddBreadFunc)
    {
        // When the Lua hot-fix layer reports that it handled Init, the C# body is skipped and none
        // of the fields below are set.
        if (UseLua<ItemData, int, Action<ItemData>>("Init", itemdata, num, AddBreadFunc))
            return;
        this.itemdata = itemdata;
        this.Num = num;
        this.AddBreadFunc = AddBreadFunc;


        // Assigning with = rather than += replaces any earlier handler, so calling Init again on
        // the same tile does not stack click handlers.
        UIEventListener.Get(gameObject).onClick = AddBreadOnClick;

        ItemPro mItemPro = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];
        KitBagAtlasManager.SetSprite(iconSprite, mItemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, mItemPro.tItemColor);
        nameLab.text = mItemPro.GetName();
        // The item config's tItemTypeValue is the key into the training table, and a key that is
        // not there makes the dictionary indexer throw.
        HeroBreadPro mHeroBreadPro = DownLoadDataManager.Instance.mHeroBreadProDic[mItemPro.tItemTypeValue];
        starLab.text = mHeroBreadPro.tBreadLv.ToString();
        starDescLab.text = mHeroBreadPro.tDesc.ToString();
        practiceAmountLab.text = LabelDescManager.GetStr("HeroTrain_TrainMount") + ":" + mHeroBreadPro.tBreadValue.ToString();
        // tBreadFactor is scaled by 0.001 and then by 100 and truncated to an int; for example,
        // 1234 gives 123.4, which shows as 123%.
        luckyRateValueLab.text = LabelDescManager.GetStr("HeroTrain_LuckyRate") + ":" + (int)(mHeroBreadPro.tBreadFactor * 0.001 * 100) + "%";
    }
    /// <summary>
    /// 获得或者设置物品数量
    /// </summary>
    public int Num
    {
        get { return num; }
        // Every write also refreshes numLab, so numLab must be assigned before Init sets the
        // count.
        set
        {
            num = value;
            numLab.text = num.ToString();
        }
    }

    /// <summary>
    /// 减少
    /// </summary>
    public int Decrease()
    {
        // No lower bound is applied here; once the count reaches zero, clicks stop reaching the
        // callback.
        Num--;
        return Num;
    }

    /// <summary>
    /// 增加
    /// </summary>
    public int Increase()
    {
        Num++;
        return Num;
    }

    /// <summary>
    /// 添加一个
    /// </summary>
    /// <param name="sender"></param>
    private void AddBreadOnClick(GameObject sender)
    {
        if (UseLua<GameObject>("AddBreadOnClick", sender))
            return;
        // All three conditions must hold, so with a zero count the click is ignored and the tile
        // cannot add an item it no longer has.
        if (itemdata != null && AddBreadFunc != null && Num > 0)
        {
            AddBreadFunc(itemdata);
        }
    }

}
