/*
 * One gem entry in the gem picker. Init stores the item, the pick callback, the slot type and a
 * close callback, shows the gem's icon, frame, name, gem level and count, and makes a click on the
 * entry run SelectFunc.
 */
using UnityEngine;

public class SelectGemItem : MonoBehaviour
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel lvLab;
    public UILabel numLab;
    //这个Item数据
    public ItemData itemdata;
    //选择道具之后的回调(装备数据,宝石数据);
    System.Action<ItemData, EquipGemPosEnum> SelectGem;
    //宝石类型
    private EquipGemPosEnum gemType;
    //关闭界面的回调
    System.Action<GameObject> Close;
    public void Init(ItemData itemdata, System.Action<ItemData, EquipGemPosEnum> SelectGem, EquipGemPosEnum tGemType, System.Action<GameObject> Close)
    {
        this.itemdata = itemdata;
        this.SelectGem = SelectGem;
        this.gemType = tGemType;
        this.Close = Close;
        ItemPro itempro = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];
        // The item's type value is the key into the gem attribute table, which gives the gem level
        // shown.
        EquipGemAttrPro equipGemAtr = DownLoadDataManager.Instance.equipGemAttrProList[itempro.tItemTypeValue];
        KitBagAtlasManager.SetSprite(iconSprite, itempro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, itempro.GetBoundIcon());
        nameLab.text = itempro.GetName();
        lvLab.text = "LV:" + equipGemAtr.tGemLv;
        numLab.text = itemdata.tNum.ToString();


        // Assigned with =, so it replaces any earlier click handler on this object.
        UIEventListener.Get(this.gameObject).onClick = SelectFunc;

    }
    private void SelectFunc(GameObject sender)
    {
        // The pick fires only when both a callback and an item are set, and the picker closes only
        // after a pick.
        if (SelectGem != null && itemdata != null)
        {
            SelectGem(itemdata, gemType);

            if (Close != null)
            {
                Close(null);
            }
        }
    }


}
