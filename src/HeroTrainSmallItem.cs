/*
 * Shows one item as an icon with a colour-border sprite and turns a click on the slot into a
 * callback that carries that item. Init stores the item and callback and wires the click handler;
 * RemoveBreadFunc later passes the stored item back through that callback. Passing null for either
 * argument clears the click handler and hides both sprites, leaving an empty slot.
 */
using System;
using UnityEngine;

public class HeroTrainSmallItem : HotFixBridge
{
    public UISprite iconSprite;

    public UISprite iconBoundSprite;

    private ItemData itemdata;

    private Action<ItemData> RemoveBread;

    public void Init(ItemData itemdata, Action<ItemData> RemoveBread)
    {
        // When UseLua returns true, the whole C# setup below is skipped.
        if (this.UseLua<ItemData, Action<ItemData>>("Init", itemdata, RemoveBread))
        {
            return;
        }
        if (itemdata != null && RemoveBread != null)
        {
            this.itemdata = itemdata;
            this.RemoveBread = RemoveBread;
            UIEventListener.Get(base.gameObject).onClick = new UIEventListener.VoidDelegate(this.RemoveBreadFunc);
            this.iconSprite.gameObject.SetActive(true);
            this.iconBoundSprite.gameObject.SetActive(true);
            // Both sprites use the same itemProList entry, found by tItemProID: the icon comes
            // from GetIcon and the border from tItemColor.
            KitBagAtlasManager.SetSprite(this.iconSprite, DownLoadDataManager.Instance.itemProList[itemdata.tItemProID].GetIcon());
            KitBagAtlasManager.SetSprite(this.iconBoundSprite, DownLoadDataManager.Instance.itemProList[itemdata.tItemProID].tItemColor);
        }
        else
        {
            UIEventListener.Get(base.gameObject).onClick = null;
            this.iconSprite.gameObject.SetActive(false);
            this.iconBoundSprite.gameObject.SetActive(false);
        }
    }

    private void RemoveBreadFunc(GameObject sender)
    {
        if (this.UseLua<GameObject>("RemoveBreadFunc", sender))
        {
            return;
        }
        // The stored fields stay null until a successful Init, so this guard prevents invoking a
        // missing callback.
        if (this.itemdata != null && this.RemoveBread != null)
        {
            this.RemoveBread(this.itemdata);
        }
    }
}
