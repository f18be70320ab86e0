/*
 * Displays one bag slot holding an equipment piece, a plain item or a mark, and on click hands
 * that object to the details callback supplied with it. Each Init overload stores the data and
 * callback, records the kind in type, looks up the static definition by id and passes it to
 * InitCard for the icon and border. OnClickFunc then switches on type to call the matching
 * callback. Passing null to any overload, or calling InitNull directly, blanks the slot and
 * removes its click handler.
 */
using System;
using UnityEngine;

// Token: 0x02000604 RID: 1540
public class BagItem : HotFixBridge
{
    // Token: 0x060055B7 RID: 21943 RVA: 0x0034B114 File Offset: 0x00349314
    public void InitNull()
    {
        if (!this.UseLua("InitNull"))
        {
            this.lab.text = string.Empty;
            this.useObj.SetActive(false);
            this.iconSprite.spriteName = string.Empty;
            this.iconBoundSprite.spriteName = string.Empty;
            // Assigning onClick with = rather than += replaces any existing handler, so a reused
            // slot does not keep an earlier or doubled click handler.
            UIEventListener.Get(base.gameObject).onClick = null;
            return;
        }
    }

    // Token: 0x060055B8 RID: 21944 RVA: 0x0034B174 File Offset: 0x00349374
    public void Init(EquipData equipData, Action<EquipData> ShowEquipDetailsInfo)
    {
        if (this.UseLua("Init", new object[]
        {
            equipData,
            ShowEquipDetailsInfo
        }))
        {
            return;
        }
        if (equipData == null)
        {
            this.InitNull();
            return;
        }
        this.ShowEquipDetailsInfo = ShowEquipDetailsInfo;
        this.equipData = equipData;
        this.type = BagType.BAG_TYPE_EQUIP;
        // Equipment slots show no count text and hide the use marker.
        this.lab.text = string.Empty;
        this.useObj.SetActive(false);
        // This is a dictionary indexer, so an id missing from equipProList throws
        // KeyNotFoundException instead of blanking the slot.
        EquipPro card = DownLoadDataManager.Instance.equipProList[this.equipData.tEquipProID];
        this.InitCard(card);
        UIEventListener.Get(base.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickFunc);
    }

    // Token: 0x060055B9 RID: 21945 RVA: 0x0034B21C File Offset: 0x0034941C
    public void Init(ItemData itemData, Action<ItemData> ShowItemDetailsInfo)
    {
        if (this.UseLua("Init", new object[]
        {
            itemData,
            ShowItemDetailsInfo
        }))
        {
            return;
        }
        if (itemData == null)
        {
            this.InitNull();
            return;
        }
        this.ShowItemDetailsInfo = ShowItemDetailsInfo;
        this.itemData = itemData;
        this.type = BagType.BAG_TYPE_NORMAL;
        this.lab.text = itemData.tNum.ToString();
        ItemPro card = DownLoadDataManager.Instance.itemProList[this.itemData.tItemProID];
        this.InitCard(card);
        // This is set after InitCard. Mark slots never touch useObj, so there it keeps whatever
        // state the slot had before.
        this.useObj.SetActive(card.tItemUseType == 1);
        UIEventListener.Get(base.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickFunc);
    }

    // Token: 0x060055BA RID: 21946 RVA: 0x0034B2C8 File Offset: 0x003494C8
    public void Init(Mark markData, Action<Mark> ShowMarkDetailsInfo)
    {
        if (this.UseLua("Init", new object[]
        {
            markData,
            ShowMarkDetailsInfo
        }))
        {
            return;
        }
        if (markData == null)
        {
            this.InitNull();
            return;
        }
        this.ShowMarkDetailsInfo = ShowMarkDetailsInfo;
        this.markData = markData;
        this.type = BagType.BAG_TYPE_MARK;
        this.lab.text = markData.tNum.ToString();
        MarkPro card = DownLoadDataManager.Instance.mMarkProDic[this.markData.GetProID()];
        this.InitCard(card);
        UIEventListener.Get(base.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickFunc);
    }

    // Token: 0x060055BB RID: 21947 RVA: 0x0034B374 File Offset: 0x00349574
    private void InitCard(ICard iCard)
    {
        if (this.UseLua("InitCard", new object[]
        {
            iCard
        }))
        {
            return;
        }
        KitBagAtlasManager.SetSprite(this.iconSprite, iCard.GetIcon());
        // The border sprite depends on the concrete type behind ICard, chosen by GetObjectType,
        // and each cast relies on the two agreeing. A type matching none of the three branches
        // leaves iconBoundSprite unchanged.
        if (iCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
        {
            ItemPro itemPro = (ItemPro)((object)iCard);
            KitBagAtlasManager.SetSprite(this.iconBoundSprite, itemPro.tItemColor);
        }
        if (iCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
        {
            EquipPro equipPro = (EquipPro)((object)iCard);
            KitBagAtlasManager.SetSprite(this.iconBoundSprite, equipPro.tColor);
        }
        if (iCard.GetObjectType() == ObjectTypeEnum.OBJECT_MARK)
        {
            MarkPro markPro = (MarkPro)((object)iCard);
            KitBagAtlasManager.SetSprite(this.iconBoundSprite, markPro.GetBoundIcon());
        }
    }

    // Token: 0x060055BC RID: 21948 RVA: 0x0034B42C File Offset: 0x0034962C
    private void OnClickFunc(GameObject sender)
    {
        if (this.UseLua("OnClickFunc", new object[]
        {
            sender
        }))
        {
            return;
        }
        // type is set by the last Init that received non-null data, so the callback stored by that
        // same overload is the one invoked. InitNull also clears onClick, so clicks on an empty
        // slot do not reach this method.
        switch (this.type)
        {
            case BagType.BAG_TYPE_NORMAL:
                this.ShowItemDetailsInfo(this.itemData);
                break;
            case BagType.BAG_TYPE_EQUIP:
                this.ShowEquipDetailsInfo(this.equipData);
                break;
            case BagType.BAG_TYPE_MARK:
                this.ShowMarkDetailsInfo(this.markData);
                break;
        }
    }

    // Token: 0x04002E0F RID: 11791
    public UILabel lab;

    // Token: 0x04002E10 RID: 11792
    public UISprite iconSprite;

    // Token: 0x04002E11 RID: 11793
    public UISprite iconBoundSprite;

    // Token: 0x04002E12 RID: 11794
    public GameObject useObj;

    // Token: 0x04002E13 RID: 11795
    private BagType type;

    // Token: 0x04002E14 RID: 11796
    private EquipData equipData;

    // Token: 0x04002E15 RID: 11797
    private Action<EquipData> ShowEquipDetailsInfo;

    // Token: 0x04002E16 RID: 11798
    private ItemData itemData;

    // Token: 0x04002E17 RID: 11799
    private Action<ItemData> ShowItemDetailsInfo;

    // Token: 0x04002E18 RID: 11800
    private Mark markData;

    // Token: 0x04002E19 RID: 11801
    private Action<Mark> ShowMarkDetailsInfo;
}
