/*
 * Shows a gem held in the bag, with its icon, level and count, or an empty slot. Clicking a filled
 * slot calls InitShow with true, where SynthGemItem passes false.
 */
using System;
using UnityEngine;

public class SynthGemItemBag : MonoBehaviour
{
    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public UILabel lvLab;
    public UILabel numLab;
    private ItemData itemdata;

    /// <summary>
    /// Clears the icons and labels and removes the click handler, so an empty slot does nothing
    /// when clicked.
    /// </summary>
    public void InitNull()
    {
        iconSprite.spriteName = string.Empty;
        iconSpriteBg.spriteName = string.Empty;
        lvLab.text = string.Empty;
        numLab.text = string.Empty;
        UIEventListener.Get(gameObject).onClick = null;
    }

    public void Init(ItemData itemdata, Action<ItemPro, bool> InitShow)
    {
        // A null item shows an empty slot and keeps the previously stored itemdata.
        if (itemdata == null)
        {
            InitNull();
            return;
        }
        this.itemdata = itemdata;
        // The item type is read from the item table by the bag item's id; the level comes from the
        // gem table through tItemTypeValue.
        ItemPro itemPro = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];

        KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconSpriteBg, itemPro.GetBoundIcon());
        EquipGemAttrPro equipGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue];
        lvLab.text = string.Format(LabelDescManager.GetStr("SynthGemItemBag_FormatLv"), equipGemAttrPro.tGemLv);
        // The count is written as plain text.
        numLab.text = string.Format("{0}{1}", string.Empty, this.itemdata.tNum);

        UIEventListener.Get(gameObject).onClick = o =>
        {
            InitShow(itemPro, true);
        };
    }


}
