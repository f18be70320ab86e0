/*
 * Shows a gem type entry with its icon, frame and gem level. Clicking it calls the caller's
 * InitShow with false, and SetState toggles the selection marker.
 */
using System;
using UnityEngine;

public class SynthGemItem : MonoBehaviour
{
    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public UILabel lvLab;
    public GameObject selectObj;

    public void Init(ItemPro itemPro, Action<ItemPro, bool> InitShow)
    {
        KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconSpriteBg, itemPro.GetBoundIcon());
        // The gem level is looked up through the item's tItemTypeValue.
        EquipGemAttrPro equipGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue];
        lvLab.text = string.Format(LabelDescManager.GetStr("SynthGemItem_FormatLv"), equipGemAttrPro.tGemLv);
        UIEventListener.Get(gameObject).onClick = o =>
        {
            InitShow(itemPro, false);
        };
    }

    public void SetState(bool flag)
    {
        if (flag)
        {
            selectObj.SetActive(true);
        }
        else
        {
            selectObj.SetActive(false);
        }
    }

}
